namespace Rentavel
{
    partial class FormBdikaAddUp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelAction = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelMain = new System.Windows.Forms.Panel();
            this.labelCap1 = new System.Windows.Forms.Label();
            this.labelB_NUM = new System.Windows.Forms.Label();
            this.labelCap2 = new System.Windows.Forms.Label();
            this.labelID = new System.Windows.Forms.Label();
            this.labelCap3 = new System.Windows.Forms.Label();
            this.labelADM_NU = new System.Windows.Forms.Label();
            this.labelCap4 = new System.Windows.Forms.Label();
            this.labelPatientName = new System.Windows.Forms.Label();
            this.labelCap5 = new System.Windows.Forms.Label();
            this.dateTimePickerB_DATE_TIME = new System.Windows.Forms.DateTimePicker();
            this.labelCap6 = new System.Windows.Forms.Label();
            this.comboBoxSUG_BDIKA = new System.Windows.Forms.ComboBox();
            this.labelCap7 = new System.Windows.Forms.Label();
            this.textBoxREM = new System.Windows.Forms.TextBox();
            this.labelCap8 = new System.Windows.Forms.Label();
            this.textBoxFILE_NAME = new System.Windows.Forms.TextBox();
            this.buttonFile = new System.Windows.Forms.Button();
            this.labelUSER_NUM = new System.Windows.Forms.Label();
            this.labelFILE_SCANED = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Bisque;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(560, 47);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(229, 15);
            this.label1.Text = "בדיקת מעבדה";
            this.label1.Name = "label1";
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAction.Location = new System.Drawing.Point(14, 11);
            this.labelAction.Text = "      ";
            this.labelAction.Name = "labelAction";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Size = new System.Drawing.Size(560, 55);
            this.panel2.Name = "panel2";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(285, 10);
            this.buttonOK.Size = new System.Drawing.Size(84, 32);
            this.buttonOK.Text = "אישור";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.Name = "buttonOK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(145, 10);
            this.buttonCancel.Size = new System.Drawing.Size(84, 32);
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonCancel.Name = "buttonCancel";
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Tag = "BDIKOT";
            this.panelMain.Name = "panelMain";
            // 
            // labelCap1
            // 
            this.labelCap1.AutoSize = true;
            this.labelCap1.Location = new System.Drawing.Point(440, 18);
            this.labelCap1.Text = "מספר בדיקה";
            this.labelCap1.Name = "labelCap1";
            // 
            // labelB_NUM
            // 
            this.labelB_NUM.Location = new System.Drawing.Point(150, 15);
            this.labelB_NUM.Size = new System.Drawing.Size(280, 23);
            this.labelB_NUM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelB_NUM.Tag = "B_NUM";
            this.labelB_NUM.Name = "labelB_NUM";
            // 
            // labelCap2
            // 
            this.labelCap2.AutoSize = true;
            this.labelCap2.Location = new System.Drawing.Point(440, 50);
            this.labelCap2.Text = "ת.ז.";
            this.labelCap2.Name = "labelCap2";
            // 
            // labelID
            // 
            this.labelID.Location = new System.Drawing.Point(150, 47);
            this.labelID.Size = new System.Drawing.Size(280, 23);
            this.labelID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelID.Tag = "ID";
            this.labelID.Name = "labelID";
            // 
            // labelCap3
            // 
            this.labelCap3.AutoSize = true;
            this.labelCap3.Location = new System.Drawing.Point(440, 82);
            this.labelCap3.Text = "מספר קבלה";
            this.labelCap3.Name = "labelCap3";
            // 
            // labelADM_NU
            // 
            this.labelADM_NU.Location = new System.Drawing.Point(150, 79);
            this.labelADM_NU.Size = new System.Drawing.Size(280, 23);
            this.labelADM_NU.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelADM_NU.Tag = "ADM_NU";
            this.labelADM_NU.Name = "labelADM_NU";
            // 
            // labelCap4
            // 
            this.labelCap4.AutoSize = true;
            this.labelCap4.Location = new System.Drawing.Point(440, 114);
            this.labelCap4.Text = "שם המטופל";
            this.labelCap4.Name = "labelCap4";
            // 
            // labelPatientName
            // 
            this.labelPatientName.Location = new System.Drawing.Point(150, 111);
            this.labelPatientName.Size = new System.Drawing.Size(280, 23);
            this.labelPatientName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelPatientName.Name = "labelPatientName";
            // 
            // labelCap5
            // 
            this.labelCap5.AutoSize = true;
            this.labelCap5.Location = new System.Drawing.Point(440, 146);
            this.labelCap5.Text = "תאריך ושעה";
            this.labelCap5.Name = "labelCap5";
            // 
            // dateTimePickerB_DATE_TIME
            // 
            this.dateTimePickerB_DATE_TIME.Location = new System.Drawing.Point(150, 143);
            this.dateTimePickerB_DATE_TIME.Size = new System.Drawing.Size(280, 23);
            this.dateTimePickerB_DATE_TIME.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerB_DATE_TIME.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePickerB_DATE_TIME.Enabled = false;
            this.dateTimePickerB_DATE_TIME.Tag = "B_DATE_TIME";
            this.dateTimePickerB_DATE_TIME.Name = "dateTimePickerB_DATE_TIME";
            // 
            // labelCap6
            // 
            this.labelCap6.AutoSize = true;
            this.labelCap6.Location = new System.Drawing.Point(440, 178);
            this.labelCap6.Text = "סוג בדיקה";
            this.labelCap6.Name = "labelCap6";
            // 
            // comboBoxSUG_BDIKA
            // 
            this.comboBoxSUG_BDIKA.Location = new System.Drawing.Point(150, 175);
            this.comboBoxSUG_BDIKA.Size = new System.Drawing.Size(280, 23);
            this.comboBoxSUG_BDIKA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSUG_BDIKA.Tag = "SUG_BDIKA";
            this.comboBoxSUG_BDIKA.Name = "comboBoxSUG_BDIKA";
            // 
            // labelCap7
            // 
            this.labelCap7.AutoSize = true;
            this.labelCap7.Location = new System.Drawing.Point(440, 210);
            this.labelCap7.Text = "הערות";
            this.labelCap7.Name = "labelCap7";
            // 
            // textBoxREM
            // 
            this.textBoxREM.Location = new System.Drawing.Point(150, 207);
            this.textBoxREM.Size = new System.Drawing.Size(280, 23);
            this.textBoxREM.MaxLength = 100;
            this.textBoxREM.Tag = "REM";
            this.textBoxREM.Name = "textBoxREM";
            // 
            // labelCap8
            // 
            this.labelCap8.AutoSize = true;
            this.labelCap8.Location = new System.Drawing.Point(440, 242);
            this.labelCap8.Text = "קובץ";
            this.labelCap8.Name = "labelCap8";
            // 
            // textBoxFILE_NAME
            // 
            this.textBoxFILE_NAME.Location = new System.Drawing.Point(150, 239);
            this.textBoxFILE_NAME.Size = new System.Drawing.Size(280, 23);
            this.textBoxFILE_NAME.MaxLength = 50;
            this.textBoxFILE_NAME.Tag = "FILE_NAME";
            this.textBoxFILE_NAME.Name = "textBoxFILE_NAME";
            // 
            // buttonFile
            // 
            this.buttonFile.Location = new System.Drawing.Point(20, 238);
            this.buttonFile.Size = new System.Drawing.Size(120, 25);
            this.buttonFile.Text = "בחירת קובץ...";
            this.buttonFile.UseVisualStyleBackColor = true;
            this.buttonFile.Click += new System.EventHandler(this.buttonFile_Click);
            this.buttonFile.Name = "buttonFile";
            // 
            // labelUSER_NUM
            // 
            this.labelUSER_NUM.Location = new System.Drawing.Point(20, 15);
            this.labelUSER_NUM.Size = new System.Drawing.Size(40, 23);
            this.labelUSER_NUM.Tag = "USER_NUM";
            this.labelUSER_NUM.Visible = false;
            this.labelUSER_NUM.Name = "labelUSER_NUM";
            // 
            // labelFILE_SCANED
            // 
            this.labelFILE_SCANED.Location = new System.Drawing.Point(20, 47);
            this.labelFILE_SCANED.Size = new System.Drawing.Size(40, 23);
            this.labelFILE_SCANED.Tag = "FILE_SCANED";
            this.labelFILE_SCANED.Visible = false;
            this.labelFILE_SCANED.Name = "labelFILE_SCANED";
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelAction);
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.buttonCancel);
            this.panelMain.Controls.Add(this.labelCap1);
            this.panelMain.Controls.Add(this.labelB_NUM);
            this.panelMain.Controls.Add(this.labelCap2);
            this.panelMain.Controls.Add(this.labelID);
            this.panelMain.Controls.Add(this.labelCap3);
            this.panelMain.Controls.Add(this.labelADM_NU);
            this.panelMain.Controls.Add(this.labelCap4);
            this.panelMain.Controls.Add(this.labelPatientName);
            this.panelMain.Controls.Add(this.labelCap5);
            this.panelMain.Controls.Add(this.dateTimePickerB_DATE_TIME);
            this.panelMain.Controls.Add(this.labelCap6);
            this.panelMain.Controls.Add(this.comboBoxSUG_BDIKA);
            this.panelMain.Controls.Add(this.labelCap7);
            this.panelMain.Controls.Add(this.textBoxREM);
            this.panelMain.Controls.Add(this.labelCap8);
            this.panelMain.Controls.Add(this.textBoxFILE_NAME);
            this.panelMain.Controls.Add(this.buttonFile);
            this.panelMain.Controls.Add(this.labelUSER_NUM);
            this.panelMain.Controls.Add(this.labelFILE_SCANED);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            // 
            // FormBdikaAddUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "FormBdikaAddUp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.Text = "בדיקת מעבדה";
            this.Load += new System.EventHandler(this.FormBdikaAddUp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label labelCap1;
        private System.Windows.Forms.Label labelB_NUM;
        private System.Windows.Forms.Label labelCap2;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.Label labelCap3;
        private System.Windows.Forms.Label labelADM_NU;
        private System.Windows.Forms.Label labelCap4;
        private System.Windows.Forms.Label labelPatientName;
        private System.Windows.Forms.Label labelCap5;
        private System.Windows.Forms.DateTimePicker dateTimePickerB_DATE_TIME;
        private System.Windows.Forms.Label labelCap6;
        private System.Windows.Forms.ComboBox comboBoxSUG_BDIKA;
        private System.Windows.Forms.Label labelCap7;
        private System.Windows.Forms.TextBox textBoxREM;
        private System.Windows.Forms.Label labelCap8;
        private System.Windows.Forms.TextBox textBoxFILE_NAME;
        private System.Windows.Forms.Button buttonFile;
        private System.Windows.Forms.Label labelUSER_NUM;
        private System.Windows.Forms.Label labelFILE_SCANED;
    }
}
