using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SlimDbFunc;
using SlimMath;

namespace Rentavel
{
    /// <summary>
    /// Filter dialog. The caller reads FilterStr, DiscStr and DoFilter after it closes. Both
    /// buttons only hide the form, so one instance keeps its selections between uses.
    /// </summary>
    public class FormFilterFiles : Form
    {
        private GroupBox groupBox2;
        private CheckBox checkBoxSocial;
        private ComboBox comboBoxDepartmentOld;
        private CheckBox checkBoxDepOld;
        private ComboBox comboBoxIshpuz;
        private ComboBox comboBoxDepartmentReception;
        private CheckBox checkBoxIshpuz;
        private CheckBox checkBoxDep;
        private Button button2;
        private Button button1;
        private RadioButton radioButtonDoneSocial;
        private readonly SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);
        private readonly ClassDB CDB = new ClassDB();
        private readonly ClassDates SmathCD = new ClassDates();
        private RadioButton radioButtonNotDoneSocial;

        /// <summary>
        /// Every clause starts with "And", so the caller must append this after a condition it
        /// already has. When no box is checked it stays empty.
        /// </summary>
        public string FilterStr = "";
        public bool DoFilter = false;
        public string DiscStr = "";

        private Panel panel1;
        private Panel panel2;
        private CheckBox checkBoxTikStatus;
        private RadioButton radioButtonStatus1;
        private RadioButton radioButtonStatus0;
        private Panel panel3;
        private CheckBox checkBoxByRecieptDate;
        private DateTimePicker dateTimePickerRecieptFrom;
        private Label label2;
        private Label label1;
        private DateTimePicker dateTimePickerRecieptTo;
        private CheckBox checkBoxSocial_Recommend_H;
        private CheckBox checkBoxSocial_Recommend_F;
        private CheckBox checkBoxSocial_Recommend_D;
        private CheckBox checkBoxSocial_Recommend_B;
        private CheckBox checkBoxSocial_Recommend_G;
        private CheckBox checkBoxSocial_Recommend_E;
        private CheckBox checkBoxSocial_Recommend_C;
        private CheckBox checkBoxSocial_Recommend_A;

        private IContainer components = null;

        public FormFilterFiles()
        {
            InitializeComponent();

            string SQLstr = "select * from SOG_DEPARTMENT";
            // An empty Working_Departments means no department restriction. Otherwise it goes into
            // the IN list exactly as stored, so it must already be a comma-separated list of
            // codes.
            if (ClassPubVars.Working_Departments != "")
                SQLstr += " Where Code in (" + ClassPubVars.Working_Departments + ")";
            SQLstr += " order by CODE asc";

            CDB.ComboFillQuery(CN, SQLstr, "NAME", "CODE", comboBoxDepartmentReception, 2);
            CDB.ComboFillQuery(CN, SQLstr, "NAME", "CODE", comboBoxDepartmentOld, 2);
            CDB.ComboFillQuery(CN, "select * from SOG_ISHPOZ order by CODE asc", "NAME", "CODE", comboBoxIshpuz, 2);
            // Both pickers default to the server's current date, not the workstation's. The
            // default range is therefore a single day.
            dateTimePickerRecieptFrom.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            dateTimePickerRecieptTo.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
        }

        private void FormFilterFiles_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// FilterStr and DiscStr are left as the last Filter click set them. The caller has to
        /// check DoFilter before using them.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DoFilter = false;
            Hide();
        }

        /// <summary>
        /// Opening the list counts as choosing this filter, so the user doesn't also have to tick
        /// the box.
        /// </summary>
        private void comboBoxDepartmentReception_Click(object sender, EventArgs e)
        {
            checkBoxDep.Checked = true;
        }

        private void comboBoxIshpuz_Click(object sender, EventArgs e)
        {
            checkBoxIshpuz.Checked = true;
        }

        private void comboBoxDepartmentOld_Click(object sender, EventArgs e)
        {
            checkBoxDepOld.Checked = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Reset on every click. Otherwise reusing the hidden form would append clauses to the
            // previous run's filter.
            FilterStr = "";
            DiscStr = "";
            if (checkBoxDep.Checked)
            {
                // The code is formatted to two digits and compared as text, e.g. 5 becomes '05'.
                FilterStr += "And (ADM_TRAN_DEP ='" + string.Format("{0:00}", comboBoxDepartmentReception.SelectedValue) + "')";
                DiscStr += "לפי מחלקת קבלה נוכחית : " + comboBoxDepartmentReception.Text;
            }

            if (checkBoxDepOld.Checked)
            {
                FilterStr += "And (PREV_DEP ='" + string.Format("{0:00}", comboBoxDepartmentOld.SelectedValue) + "')";
                DiscStr += "       לפי מחלקת קבלה קודמת : " + comboBoxDepartmentReception.Text;
            }

            if (checkBoxIshpuz.Checked)
            {
                FilterStr += "And (SUGISH ='" + comboBoxIshpuz.SelectedValue + "')";
                DiscStr += "       לפי סוג אשפוז : " + comboBoxIshpuz.Text;
            }

            if (checkBoxTikStatus.Checked)
            {
                if (radioButtonStatus0.Checked)
                {
                    // A null Status counts as admitted, the same as '0'.
                    FilterStr += "And (Status ='0' or Status Is Null)";
                    DiscStr += "     לפי סטטוס תיק : " + radioButtonStatus0.Text;

                }
                else
                    if (radioButtonStatus1.Checked)
                    {
                        FilterStr += "And (Status ='1')";
                        DiscStr += "     לפי סטטוס תיק  : " + radioButtonStatus1.Text;
                    }
            }

            // Between includes both ends. How far the upper bound reaches into that day depends on
            // ConvertDateToSqlDate.
            if (checkBoxByRecieptDate.Checked)
            {
                FilterStr += "And (ADDT Between '" + SmathCD.ConvertDateToSqlDate(dateTimePickerRecieptFrom.Value) +
                             "' And '" + SmathCD.ConvertDateToSqlDate(dateTimePickerRecieptTo.Value) + "')";

                DiscStr += "         לפי תאריך קבלה - בין : " + dateTimePickerRecieptFrom.Value.ToShortDateString() + "  לבין - " + dateTimePickerRecieptTo.Value.ToShortDateString();
            }

            if (checkBoxSocial.Checked)
            {
                // The line break only separates the text; it doesn't change the condition.
                FilterStr += "\r\n";
                if (radioButtonDoneSocial.Checked)
                {
                    FilterStr += "And (DoneSocial ='True')";
                    DiscStr += "       לפי טיפול במחלקת עבודה סוציאלית : " + radioButtonDoneSocial.Text;
                }
                else
                {
                    // A null DoneSocial counts as not handled.
                    FilterStr += "And (DoneSocial ='False' Or DoneSocial Is Null)";
                    DiscStr += "       לפי טיפול במחלקת עבודה סוציאלית : " + radioButtonNotDoneSocial.Text;
                }

                // Recommendations are applied only while the social-work box is checked. Each
                // checked one is ANDed, so a file must match all of them.
                if (checkBoxSocial_Recommend_A.Checked)
                {
                    FilterStr += "And (Social_Recommend_A ='True')";
                    DiscStr += "   לפי המלצה: " + checkBoxSocial_Recommend_A.Text;
                }

                if (checkBoxSocial_Recommend_B.Checked)
                {
                    FilterStr += "And (Social_Recommend_B ='True')";
                    DiscStr += "   לפי המלצה : " + checkBoxSocial_Recommend_B.Text;
                }

                if (checkBoxSocial_Recommend_C.Checked)
                {
                    FilterStr += "And (Social_Recommend_C ='True')";
                    DiscStr += "   לפי המלצה : " + checkBoxSocial_Recommend_C.Text;
                }

                if (checkBoxSocial_Recommend_D.Checked)
                {
                    FilterStr += "And (Social_Recommend_D ='True')";
                    DiscStr += "   לפי המלצה : " + checkBoxSocial_Recommend_D.Text;
                }

                if (checkBoxSocial_Recommend_E.Checked)
                {
                    FilterStr += "And (Social_Recommend_E ='True')";
                    DiscStr += "   לפי המלצה : " + checkBoxSocial_Recommend_E.Text;
                }

                if (checkBoxSocial_Recommend_F.Checked)
                {
                    FilterStr += "And (Social_Recommend_F ='True')";
                    DiscStr += "   לפי המלצה : " + checkBoxSocial_Recommend_F.Text;
                }

                if (checkBoxSocial_Recommend_G.Checked)
                {
                    FilterStr += "And (Social_Recommend_G ='True')";
                    DiscStr += "   לפי המלצה : " + checkBoxSocial_Recommend_G.Text;
                }

                if (checkBoxSocial_Recommend_H.Checked)
                {
                    FilterStr += "And (Social_Recommend_H ='True')";
                    DiscStr += "   לפי המלצה : " + checkBoxSocial_Recommend_H.Text;
                }

            }

            // DoFilter is set only here, after both strings are complete.
            DoFilter = true;
            Hide();
        }

        /// <summary>
        /// CheckedChanged fires on the radio being unchecked as well as checked. Picking either
        /// status option therefore always ticks the status box. The designer sets Checked before
        /// attaching this handler, so the default doesn't tick it at load.
        /// </summary>
        private void radioButtonStatus0_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxTikStatus.Checked = true;
        }

        private void radioButtonStatus1_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxTikStatus.Checked = true;
        }

        /// <summary>
        /// Same as the status radios: choosing handled or not handled turns on the social-work
        /// filter.
        /// </summary>
        private void radioButtonDoneSocial_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxSocial.Checked = true;
        }

        private void radioButtonNotDoneSocial_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxSocial.Checked = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormFilterFiles));
            groupBox2 = new GroupBox();
            panel3 = new Panel();
            label2 = new Label();
            label1 = new Label();
            dateTimePickerRecieptTo = new DateTimePicker();
            dateTimePickerRecieptFrom = new DateTimePicker();
            checkBoxByRecieptDate = new CheckBox();
            panel2 = new Panel();
            checkBoxTikStatus = new CheckBox();
            radioButtonStatus1 = new RadioButton();
            radioButtonStatus0 = new RadioButton();
            panel1 = new Panel();
            checkBoxSocial = new CheckBox();
            radioButtonNotDoneSocial = new RadioButton();
            radioButtonDoneSocial = new RadioButton();
            comboBoxDepartmentOld = new ComboBox();
            checkBoxDepOld = new CheckBox();
            comboBoxIshpuz = new ComboBox();
            comboBoxDepartmentReception = new ComboBox();
            checkBoxIshpuz = new CheckBox();
            checkBoxDep = new CheckBox();
            button2 = new Button();
            button1 = new Button();
            checkBoxSocial_Recommend_H = new CheckBox();
            checkBoxSocial_Recommend_F = new CheckBox();
            checkBoxSocial_Recommend_D = new CheckBox();
            checkBoxSocial_Recommend_B = new CheckBox();
            checkBoxSocial_Recommend_G = new CheckBox();
            checkBoxSocial_Recommend_E = new CheckBox();
            checkBoxSocial_Recommend_C = new CheckBox();
            checkBoxSocial_Recommend_A = new CheckBox();
            groupBox2.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // groupBox2
            groupBox2.Controls.Add(panel3);
            groupBox2.Controls.Add(panel2);
            groupBox2.Controls.Add(panel1);
            groupBox2.Controls.Add(comboBoxDepartmentOld);
            groupBox2.Controls.Add(checkBoxDepOld);
            groupBox2.Controls.Add(comboBoxIshpuz);
            groupBox2.Controls.Add(comboBoxDepartmentReception);
            groupBox2.Controls.Add(checkBoxIshpuz);
            groupBox2.Controls.Add(checkBoxDep);
            groupBox2.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 177);
            groupBox2.Location = new Point(11, 8);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(836, 383);
            groupBox2.TabIndex = 25;
            groupBox2.TabStop = false;
            groupBox2.Text = "סנון תיקים לפי";
            // panel3
            panel3.Controls.Add(label2);
            panel3.Controls.Add(label1);
            panel3.Controls.Add(dateTimePickerRecieptTo);
            panel3.Controls.Add(dateTimePickerRecieptFrom);
            panel3.Controls.Add(checkBoxByRecieptDate);
            panel3.Location = new Point(53, 150);
            panel3.Name = "panel3";
            panel3.Size = new Size(739, 66);
            panel3.TabIndex = 11;
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(275, 16);
            label2.Name = "label2";
            label2.Size = new Size(40, 18);
            label2.TabIndex = 11;
            label2.Text = "לבין :";
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(500, 17);
            label1.Name = "label1";
            label1.Size = new Size(33, 18);
            label1.TabIndex = 10;
            label1.Text = "בין :";
            // dateTimePickerRecieptTo
            dateTimePickerRecieptTo.Format = DateTimePickerFormat.Short;
            dateTimePickerRecieptTo.Location = new Point(151, 13);
            dateTimePickerRecieptTo.Name = "dateTimePickerRecieptTo";
            dateTimePickerRecieptTo.Size = new Size(118, 25);
            dateTimePickerRecieptTo.TabIndex = 9;
            // dateTimePickerRecieptFrom
            dateTimePickerRecieptFrom.Format = DateTimePickerFormat.Short;
            dateTimePickerRecieptFrom.Location = new Point(375, 13);
            dateTimePickerRecieptFrom.Name = "dateTimePickerRecieptFrom";
            dateTimePickerRecieptFrom.Size = new Size(118, 25);
            dateTimePickerRecieptFrom.TabIndex = 8;
            // checkBoxByRecieptDate
            checkBoxByRecieptDate.AutoSize = true;
            checkBoxByRecieptDate.Location = new Point(567, 17);
            checkBoxByRecieptDate.Name = "checkBoxByRecieptDate";
            checkBoxByRecieptDate.Size = new Size(139, 22);
            checkBoxByRecieptDate.TabIndex = 7;
            checkBoxByRecieptDate.Text = "לפי תאריך קבלה :";
            checkBoxByRecieptDate.UseVisualStyleBackColor = true;
            // panel2
            panel2.Controls.Add(checkBoxTikStatus);
            panel2.Controls.Add(radioButtonStatus1);
            panel2.Controls.Add(radioButtonStatus0);
            panel2.Location = new Point(53, 95);
            panel2.Name = "panel2";
            panel2.Size = new Size(739, 41);
            panel2.TabIndex = 10;
            // checkBoxTikStatus
            checkBoxTikStatus.AutoSize = true;
            checkBoxTikStatus.Location = new Point(561, 8);
            checkBoxTikStatus.Name = "checkBoxTikStatus";
            checkBoxTikStatus.Size = new Size(145, 22);
            checkBoxTikStatus.TabIndex = 6;
            checkBoxTikStatus.Text = "סטטוס תיק           :";
            checkBoxTikStatus.UseVisualStyleBackColor = true;
            // radioButtonStatus1
            radioButtonStatus1.AutoSize = true;
            radioButtonStatus1.Location = new Point(286, 8);
            radioButtonStatus1.Name = "radioButtonStatus1";
            radioButtonStatus1.Size = new Size(79, 22);
            radioButtonStatus1.TabIndex = 8;
            radioButtonStatus1.Text = "משוחרר";
            radioButtonStatus1.UseVisualStyleBackColor = true;
            radioButtonStatus1.CheckedChanged += new EventHandler(radioButtonStatus1_CheckedChanged);
            // radioButtonStatus0
            radioButtonStatus0.AutoSize = true;
            radioButtonStatus0.Checked = true;
            radioButtonStatus0.Location = new Point(375, 9);
            radioButtonStatus0.Name = "radioButtonStatus0";
            radioButtonStatus0.Size = new Size(78, 22);
            radioButtonStatus0.TabIndex = 7;
            radioButtonStatus0.TabStop = true;
            radioButtonStatus0.Text = "מאושפז";
            radioButtonStatus0.UseVisualStyleBackColor = true;
            radioButtonStatus0.CheckedChanged += new EventHandler(radioButtonStatus0_CheckedChanged);
            // panel1
            panel1.Controls.Add(checkBoxSocial_Recommend_H);
            panel1.Controls.Add(checkBoxSocial_Recommend_F);
            panel1.Controls.Add(checkBoxSocial_Recommend_D);
            panel1.Controls.Add(checkBoxSocial_Recommend_B);
            panel1.Controls.Add(checkBoxSocial_Recommend_G);
            panel1.Controls.Add(checkBoxSocial_Recommend_E);
            panel1.Controls.Add(checkBoxSocial_Recommend_C);
            panel1.Controls.Add(checkBoxSocial_Recommend_A);
            panel1.Controls.Add(checkBoxSocial);
            panel1.Controls.Add(radioButtonNotDoneSocial);
            panel1.Controls.Add(radioButtonDoneSocial);
            panel1.Location = new Point(53, 222);
            panel1.Name = "panel1";
            panel1.Size = new Size(739, 155);
            panel1.TabIndex = 9;
            // checkBoxSocial
            checkBoxSocial.AutoSize = true;
            checkBoxSocial.Location = new Point(510, 9);
            checkBoxSocial.Name = "checkBoxSocial";
            checkBoxSocial.Size = new Size(199, 22);
            checkBoxSocial.TabIndex = 6;
            checkBoxSocial.Text = "לפי המלצות וטיפול סוציאלי :";
            checkBoxSocial.UseVisualStyleBackColor = true;
            // radioButtonNotDoneSocial
            radioButtonNotDoneSocial.AutoSize = true;
            radioButtonNotDoneSocial.Location = new Point(297, 7);
            radioButtonNotDoneSocial.Name = "radioButtonNotDoneSocial";
            radioButtonNotDoneSocial.Size = new Size(78, 22);
            radioButtonNotDoneSocial.TabIndex = 8;
            radioButtonNotDoneSocial.Text = "לא טופל";
            radioButtonNotDoneSocial.UseVisualStyleBackColor = true;
            radioButtonNotDoneSocial.CheckedChanged += new EventHandler(radioButtonNotDoneSocial_CheckedChanged);
            // radioButtonDoneSocial
            radioButtonDoneSocial.AutoSize = true;
            radioButtonDoneSocial.Checked = true;
            radioButtonDoneSocial.Location = new Point(399, 8);
            radioButtonDoneSocial.Name = "radioButtonDoneSocial";
            radioButtonDoneSocial.Size = new Size(58, 22);
            radioButtonDoneSocial.TabIndex = 7;
            radioButtonDoneSocial.TabStop = true;
            radioButtonDoneSocial.Text = "טופל";
            radioButtonDoneSocial.UseVisualStyleBackColor = true;
            radioButtonDoneSocial.CheckedChanged += new EventHandler(radioButtonDoneSocial_CheckedChanged);
            // comboBoxDepartmentOld
            comboBoxDepartmentOld.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 177);
            comboBoxDepartmentOld.FormattingEnabled = true;
            comboBoxDepartmentOld.Location = new Point(21, 24);
            comboBoxDepartmentOld.Name = "comboBoxDepartmentOld";
            comboBoxDepartmentOld.Size = new Size(197, 25);
            comboBoxDepartmentOld.TabIndex = 5;
            comboBoxDepartmentOld.Visible = false;
            comboBoxDepartmentOld.Click += new EventHandler(comboBoxDepartmentOld_Click);
            // checkBoxDepOld
            checkBoxDepOld.AutoSize = true;
            checkBoxDepOld.Location = new Point(224, 28);
            checkBoxDepOld.Name = "checkBoxDepOld";
            checkBoxDepOld.Size = new Size(149, 22);
            checkBoxDepOld.TabIndex = 4;
            checkBoxDepOld.Text = "סוג מחלקה קודמת :";
            checkBoxDepOld.UseVisualStyleBackColor = true;
            checkBoxDepOld.Visible = false;
            // comboBoxIshpuz
            comboBoxIshpuz.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 177);
            comboBoxIshpuz.FormattingEnabled = true;
            comboBoxIshpuz.Location = new Point(415, 63);
            comboBoxIshpuz.Name = "comboBoxIshpuz";
            comboBoxIshpuz.Size = new Size(196, 25);
            comboBoxIshpuz.TabIndex = 3;
            comboBoxIshpuz.Visible = false;
            comboBoxIshpuz.Click += new EventHandler(comboBoxIshpuz_Click);
            // comboBoxDepartmentReception
            comboBoxDepartmentReception.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 177);
            comboBoxDepartmentReception.FormattingEnabled = true;
            comboBoxDepartmentReception.Location = new Point(415, 26);
            comboBoxDepartmentReception.Name = "comboBoxDepartmentReception";
            comboBoxDepartmentReception.Size = new Size(197, 25);
            comboBoxDepartmentReception.TabIndex = 2;
            comboBoxDepartmentReception.Click += new EventHandler(comboBoxDepartmentReception_Click);
            // checkBoxIshpuz
            checkBoxIshpuz.Location = new Point(614, 63);
            checkBoxIshpuz.Name = "checkBoxIshpuz";
            checkBoxIshpuz.Size = new Size(146, 22);
            checkBoxIshpuz.TabIndex = 1;
            checkBoxIshpuz.Text = "סוג אשפוז            :";
            checkBoxIshpuz.UseVisualStyleBackColor = true;
            checkBoxIshpuz.Visible = false;
            // checkBoxDep
            checkBoxDep.AutoSize = true;
            checkBoxDep.Location = new Point(616, 30);
            checkBoxDep.Name = "checkBoxDep";
            checkBoxDep.Size = new Size(144, 22);
            checkBoxDep.TabIndex = 0;
            checkBoxDep.Text = "סוג מחלקת קבלה :";
            checkBoxDep.UseVisualStyleBackColor = true;
            // button2
            button2.Image = (Image)resources.GetObject("button2.Image");
            button2.ImageAlign = ContentAlignment.MiddleRight;
            button2.Location = new Point(450, 397);
            button2.Name = "button2";
            button2.Size = new Size(95, 36);
            button2.TabIndex = 27;
            button2.Text = "סגור";
            button2.TextAlign = ContentAlignment.MiddleLeft;
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // button1
            button1.Image = (Image)resources.GetObject("button1.Image");
            button1.ImageAlign = ContentAlignment.MiddleRight;
            button1.Location = new Point(337, 397);
            button1.Name = "button1";
            button1.Size = new Size(95, 36);
            button1.TabIndex = 26;
            button1.Text = "סנן";
            button1.TextAlign = ContentAlignment.MiddleLeft;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // checkBoxSocial_Recommend_H
            checkBoxSocial_Recommend_H.AutoSize = true;
            checkBoxSocial_Recommend_H.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 177);
            checkBoxSocial_Recommend_H.Location = new Point(42, 115);
            checkBoxSocial_Recommend_H.Name = "checkBoxSocial_Recommend_H";
            checkBoxSocial_Recommend_H.Size = new Size(119, 23);
            checkBoxSocial_Recommend_H.TabIndex = 83;
            checkBoxSocial_Recommend_H.Tag = "RECEPTIONS,Social_Recommend_H";
            checkBoxSocial_Recommend_H.Text = "ה. רשיון לעו\"ז";
            checkBoxSocial_Recommend_H.UseVisualStyleBackColor = true;
            // checkBoxSocial_Recommend_F
            checkBoxSocial_Recommend_F.AutoSize = true;
            checkBoxSocial_Recommend_F.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 177);
            checkBoxSocial_Recommend_F.Location = new Point(56, 90);
            checkBoxSocial_Recommend_F.Name = "checkBoxSocial_Recommend_F";
            checkBoxSocial_Recommend_F.Size = new Size(105, 23);
            checkBoxSocial_Recommend_F.TabIndex = 82;
            checkBoxSocial_Recommend_F.Tag = "RECEPTIONS,Social_Recommend_F";
            checkBoxSocial_Recommend_F.Text = "ו. קרן שואה";
            checkBoxSocial_Recommend_F.UseVisualStyleBackColor = true;
            // checkBoxSocial_Recommend_D
            checkBoxSocial_Recommend_D.AutoSize = true;
            checkBoxSocial_Recommend_D.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 177);
            checkBoxSocial_Recommend_D.Location = new Point(31, 63);
            checkBoxSocial_Recommend_D.Name = "checkBoxSocial_Recommend_D";
            checkBoxSocial_Recommend_D.Size = new Size(130, 23);
            checkBoxSocial_Recommend_D.TabIndex = 81;
            checkBoxSocial_Recommend_D.Tag = "RECEPTIONS,Social_Recommend_D";
            checkBoxSocial_Recommend_D.Text = "ד. אפוטרופוסית";
            checkBoxSocial_Recommend_D.UseVisualStyleBackColor = true;
            // checkBoxSocial_Recommend_B
            checkBoxSocial_Recommend_B.AutoSize = true;
            checkBoxSocial_Recommend_B.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 177);
            checkBoxSocial_Recommend_B.Location = new Point(23, 37);
            checkBoxSocial_Recommend_B.Name = "checkBoxSocial_Recommend_B";
            checkBoxSocial_Recommend_B.Size = new Size(138, 23);
            checkBoxSocial_Recommend_B.TabIndex = 80;
            checkBoxSocial_Recommend_B.Tag = "RECEPTIONS,Social_Recommend_B";
            checkBoxSocial_Recommend_B.Text = "ב. תמיכה נפשית";
            checkBoxSocial_Recommend_B.UseVisualStyleBackColor = true;
            // checkBoxSocial_Recommend_G
            checkBoxSocial_Recommend_G.AutoSize = true;
            checkBoxSocial_Recommend_G.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 177);
            checkBoxSocial_Recommend_G.Location = new Point(263, 115);
            checkBoxSocial_Recommend_G.Name = "checkBoxSocial_Recommend_G";
            checkBoxSocial_Recommend_G.Size = new Size(194, 23);
            checkBoxSocial_Recommend_G.TabIndex = 79;
            checkBoxSocial_Recommend_G.Tag = "RECEPTIONS,Social_Recommend_G";
            checkBoxSocial_Recommend_G.Text = "ז. אגודה למלחמה בסרטן";
            checkBoxSocial_Recommend_G.UseVisualStyleBackColor = true;
            // checkBoxSocial_Recommend_E
            checkBoxSocial_Recommend_E.AutoSize = true;
            checkBoxSocial_Recommend_E.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 177);
            checkBoxSocial_Recommend_E.Location = new Point(257, 90);
            checkBoxSocial_Recommend_E.Name = "checkBoxSocial_Recommend_E";
            checkBoxSocial_Recommend_E.Size = new Size(200, 23);
            checkBoxSocial_Recommend_E.TabIndex = 78;
            checkBoxSocial_Recommend_E.Tag = "RECEPTIONS,Social_Recommend_E";
            checkBoxSocial_Recommend_E.Text = "ה. שירותים חברתיים בעניין";
            checkBoxSocial_Recommend_E.UseVisualStyleBackColor = true;
            // checkBoxSocial_Recommend_C
            checkBoxSocial_Recommend_C.AutoSize = true;
            checkBoxSocial_Recommend_C.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 177);
            checkBoxSocial_Recommend_C.Location = new Point(335, 63);
            checkBoxSocial_Recommend_C.Name = "checkBoxSocial_Recommend_C";
            checkBoxSocial_Recommend_C.Size = new Size(122, 23);
            checkBoxSocial_Recommend_C.TabIndex = 77;
            checkBoxSocial_Recommend_C.Tag = "RECEPTIONS,Social_Recommend_C";
            checkBoxSocial_Recommend_C.Text = "ג. סידור מוסדי";
            checkBoxSocial_Recommend_C.UseVisualStyleBackColor = true;
            // checkBoxSocial_Recommend_A
            checkBoxSocial_Recommend_A.AutoSize = true;
            checkBoxSocial_Recommend_A.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 177);
            checkBoxSocial_Recommend_A.Location = new Point(323, 37);
            checkBoxSocial_Recommend_A.Name = "checkBoxSocial_Recommend_A";
            checkBoxSocial_Recommend_A.Size = new Size(134, 23);
            checkBoxSocial_Recommend_A.TabIndex = 76;
            checkBoxSocial_Recommend_A.Tag = "RECEPTIONS,Social_Recommend_A";
            checkBoxSocial_Recommend_A.Text = "א. בטל\"א חב\"ס";
            checkBoxSocial_Recommend_A.UseVisualStyleBackColor = true;
            // FormFilterFiles
            AutoScaleDimensions = new SizeF(9F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(860, 445);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(groupBox2);
            Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 177);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormFilterFiles";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "סינון תיקים";
            Load += new EventHandler(FormFilterFiles_Load);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
