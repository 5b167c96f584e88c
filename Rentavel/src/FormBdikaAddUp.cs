using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Rentavel
{
    /// <summary>
    /// Adds ("Add" with the file's ID, admission and patient name) or updates ("Up" with the row's
    /// B_NUM) one BDIKOT row. The caller reloads its lab-test grid when the dialog ends with OK.
    /// </summary>
    public partial class FormBdikaAddUp : Form
    {
        string MyAction = "";
        string ID = "";
        string ADM_NU = "";
        string PatientName = "";
        int B_NUM = 0;
        SqlConnection CN = null;
        /// <summary>The file chosen by the user; it is copied into the file's folder on OK.</summary>
        string FileToCopy = "";
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();

        public FormBdikaAddUp(string _MyAction, string _ID, string _ADM_NU, string _PatientName)
        {
            InitializeComponent();
            MyAction = _MyAction;
            ID = _ID;
            ADM_NU = _ADM_NU;
            PatientName = _PatientName;
        }

        public FormBdikaAddUp(int _B_NUM, SqlConnection _CN, string _MyAction)
        {
            InitializeComponent();
            B_NUM = _B_NUM;
            CN = _CN;
            MyAction = _MyAction;
        }

        #region FormBdikaAddUp_Load - start
        /// <summary>
        /// "Add" shows a new number, the server's date and time and the logged-in user; "Up" loads
        /// the row and takes ID and ADM_NU from it and the name from PATIENTS.
        /// </summary>
        private void FormBdikaAddUp_Load(object sender, EventArgs e)
        {
            if (CN == null)
                CN = new SqlConnection(ClassPubVars.ConnStr);
            CDB.ComboFillQuery(CN, "SELECT CODE, NAME FROM SOG_BDIKA ORDER BY NAME", "NAME", "CODE", comboBoxSUG_BDIKA, 0);
            comboBoxSUG_BDIKA.SelectedIndex = -1;
            CDB.SetDefaultValuesToControls(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString());
            if (MyAction == "Add")
            {
                this.Text = "הוספת בדיקת מעבדה";
                labelAction.Text = "הוספה";
                B_NUM = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "BDIKOT", "B_NUM", "");
                labelB_NUM.Text = B_NUM.ToString();
                labelID.Text = ID;
                labelADM_NU.Text = ADM_NU;
                labelUSER_NUM.Text = ClassPubVars.UserNum.ToString();
                dateTimePickerB_DATE_TIME.Value = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            }
            else if (MyAction == "Up")
            {
                this.Text = "עדכון בדיקת מעבדה";
                labelAction.Text = "עדכון";
                CDB.GetDbValuesToContainerControls(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString(), "where B_NUM =" + B_NUM);
                ID = labelID.Text;
                ADM_NU = labelADM_NU.Text;
                using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
                using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 FIRST_NAME + ' ' + THIRD_NAME FROM PATIENTS WHERE ID = @ID", cn))
                {
                    cmd.Parameters.AddWithValue("@ID", ID);
                    cn.Open();
                    PatientName = Convert.ToString(cmd.ExecuteScalar());
                }
            }
            labelPatientName.Text = PatientName;
        }
        #endregion FormBdikaAddUp_Load - end

        #region buttonFile_Click - start
        /// <summary>
        /// Chooses the result file; its name is shown and may be changed before OK.
        /// </summary>
        private void buttonFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "בחירת קובץ הבדיקה";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                FileToCopy = ofd.FileName;
                textBoxFILE_NAME.Text = Path.GetFileName(FileToCopy);
            }
        }
        #endregion buttonFile_Click - end

        #region buttonOK_Click - start
        /// <summary>
        /// Copies a chosen file to FilesFolder\ID\ADM_NU\Bdikot (FILE_SCANED keeps the path under
        /// FilesFolder) and saves the row.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (MyAction == "Add")
            {
                // The number is taken again at save time, in case a row was added meanwhile.
                B_NUM = CDB.GetLastValuePlusOne(ClassPubVars.ConnStr, "BDIKOT", "B_NUM", "");
                labelB_NUM.Text = B_NUM.ToString();
            }
            if (FileToCopy != "")
            {
                string Folder = ID + @"\" + ADM_NU.Replace("/", "-") + @"\Bdikot";
                Directory.CreateDirectory(ClassPubVars.FilesFolder + @"\" + Folder);
                string FileScan = Folder + @"\" + B_NUM + "_" + Path.GetFileName(FileToCopy);
                File.Copy(FileToCopy, ClassPubVars.FilesFolder + @"\" + FileScan, true);
                labelFILE_SCANED.Text = FileScan;
            }
            if (MyAction == "Add")
                CDB.UpdateFieldsFromContainerRecursion(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString(), true, false, "", "Insert");
            else if (MyAction == "Up")
                CDB.UpdateFieldsFromContainerRecursion(panelMain, ClassPubVars.ConnStr, panelMain.Tag.ToString(), true, false, "where B_NUM =" + B_NUM, "Update");
            DialogResult = DialogResult.OK;
        }
        #endregion buttonOK_Click - end

        #region buttonCancel_Click - start
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion buttonCancel_Click - end
    }
}
