namespace Rentavel
{
    partial class FormUserAddUp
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelAction = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxUserNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxUserId = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxUserPass = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxUserFullName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxUserPermits = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxUserType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxUserStatus = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.labelWorking_Departments = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBoxUserCanInputFiles = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBoxUserCanEnterFile = new System.Windows.Forms.CheckBox();
            this.buttonWorking_Departments = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.BackColor = System.Drawing.Color.Bisque;
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.labelAction);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(620, 47);
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelTitle.Location = new System.Drawing.Point(220, 15);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "משתמש";
            // labelAction
            this.labelAction.AutoSize = true;
            this.labelAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAction.Location = new System.Drawing.Point(14, 11);
            this.labelAction.Name = "labelAction";
            this.labelAction.Text = "      ";
            // panelMain
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            this.panelMain.Tag = "Users";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "מספר משתמש :";
            this.panelMain.Controls.Add(this.label1);
            // textBoxUserNum
            this.textBoxUserNum.Location = new System.Drawing.Point(160, 12);
            this.textBoxUserNum.Name = "textBoxUserNum";
            this.textBoxUserNum.Size = new System.Drawing.Size(120, 21);
            this.textBoxUserNum.Tag = "UserNum";
            this.textBoxUserNum.TabIndex = 1;
            this.panelMain.Controls.Add(this.textBoxUserNum);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "שם משתמש :";
            this.panelMain.Controls.Add(this.label2);
            // textBoxUserId
            this.textBoxUserId.Location = new System.Drawing.Point(160, 40);
            this.textBoxUserId.Name = "textBoxUserId";
            this.textBoxUserId.Size = new System.Drawing.Size(120, 21);
            this.textBoxUserId.Tag = "UserId";
            this.textBoxUserId.TabIndex = 2;
            this.panelMain.Controls.Add(this.textBoxUserId);
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Text = "סיסמה :";
            this.panelMain.Controls.Add(this.label3);
            // textBoxUserPass
            this.textBoxUserPass.Location = new System.Drawing.Point(160, 68);
            this.textBoxUserPass.Name = "textBoxUserPass";
            this.textBoxUserPass.Size = new System.Drawing.Size(120, 21);
            this.textBoxUserPass.Tag = "UserPass";
            this.textBoxUserPass.TabIndex = 3;
            this.panelMain.Controls.Add(this.textBoxUserPass);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Text = "שם מלא :";
            this.panelMain.Controls.Add(this.label4);
            // textBoxUserFullName
            this.textBoxUserFullName.Location = new System.Drawing.Point(160, 96);
            this.textBoxUserFullName.Name = "textBoxUserFullName";
            this.textBoxUserFullName.Size = new System.Drawing.Size(380, 21);
            this.textBoxUserFullName.Tag = "UserFullName";
            this.textBoxUserFullName.TabIndex = 4;
            this.panelMain.Controls.Add(this.textBoxUserFullName);
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Text = "הרשאות :";
            this.panelMain.Controls.Add(this.label5);
            // textBoxUserPermits
            this.textBoxUserPermits.Location = new System.Drawing.Point(160, 124);
            this.textBoxUserPermits.Name = "textBoxUserPermits";
            this.textBoxUserPermits.Size = new System.Drawing.Size(120, 21);
            this.textBoxUserPermits.Tag = "UserPermits";
            this.textBoxUserPermits.TabIndex = 5;
            this.panelMain.Controls.Add(this.textBoxUserPermits);
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Text = "סוג משתמש :";
            this.panelMain.Controls.Add(this.label6);
            // comboBoxUserType
            this.comboBoxUserType.Location = new System.Drawing.Point(160, 152);
            this.comboBoxUserType.Name = "comboBoxUserType";
            this.comboBoxUserType.Size = new System.Drawing.Size(250, 23);
            this.comboBoxUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUserType.Tag = "UserType";
            this.comboBoxUserType.TabIndex = 6;
            this.panelMain.Controls.Add(this.comboBoxUserType);
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 183);
            this.label7.Name = "label7";
            this.label7.Text = "סטטוס :";
            this.panelMain.Controls.Add(this.label7);
            // comboBoxUserStatus
            this.comboBoxUserStatus.Location = new System.Drawing.Point(160, 180);
            this.comboBoxUserStatus.Name = "comboBoxUserStatus";
            this.comboBoxUserStatus.Size = new System.Drawing.Size(250, 23);
            this.comboBoxUserStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUserStatus.Tag = "UserStatus";
            this.comboBoxUserStatus.TabIndex = 7;
            this.panelMain.Controls.Add(this.comboBoxUserStatus);
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 211);
            this.label8.Name = "label8";
            this.label8.Text = "מחלקות עבודה :";
            this.panelMain.Controls.Add(this.label8);
            // labelWorking_Departments
            this.labelWorking_Departments.Location = new System.Drawing.Point(160, 208);
            this.labelWorking_Departments.Name = "labelWorking_Departments";
            this.labelWorking_Departments.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelWorking_Departments.Size = new System.Drawing.Size(250, 21);
            this.labelWorking_Departments.Tag = "Working_Departments";
            this.labelWorking_Departments.TabIndex = 8;
            this.panelMain.Controls.Add(this.labelWorking_Departments);
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 239);
            this.label9.Name = "label9";
            this.label9.Text = "רשאי לקלוט תיקים :";
            this.panelMain.Controls.Add(this.label9);
            // checkBoxUserCanInputFiles
            this.checkBoxUserCanInputFiles.Location = new System.Drawing.Point(160, 236);
            this.checkBoxUserCanInputFiles.Name = "checkBoxUserCanInputFiles";
            this.checkBoxUserCanInputFiles.Size = new System.Drawing.Size(20, 20);
            this.checkBoxUserCanInputFiles.Tag = "UserCanInputFiles";
            this.checkBoxUserCanInputFiles.TabIndex = 9;
            this.panelMain.Controls.Add(this.checkBoxUserCanInputFiles);
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 267);
            this.label10.Name = "label10";
            this.label10.Text = "רשאי להיכנס לתיק :";
            this.panelMain.Controls.Add(this.label10);
            // checkBoxUserCanEnterFile
            this.checkBoxUserCanEnterFile.Location = new System.Drawing.Point(160, 264);
            this.checkBoxUserCanEnterFile.Name = "checkBoxUserCanEnterFile";
            this.checkBoxUserCanEnterFile.Size = new System.Drawing.Size(20, 20);
            this.checkBoxUserCanEnterFile.Tag = "UserCanEnterFile";
            this.checkBoxUserCanEnterFile.TabIndex = 10;
            this.panelMain.Controls.Add(this.checkBoxUserCanEnterFile);
            // buttonWorking_Departments
            this.buttonWorking_Departments.Location = new System.Drawing.Point(420, 208);
            this.buttonWorking_Departments.Name = "buttonWorking_Departments";
            this.buttonWorking_Departments.Size = new System.Drawing.Size(30, 21);
            this.buttonWorking_Departments.Text = "...";
            this.buttonWorking_Departments.Click += new System.EventHandler(this.buttonWorking_Departments_Click);
            this.panelMain.Controls.Add(this.buttonWorking_Departments);
            // panel2
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(620, 55);
            // buttonCancel
            this.buttonCancel.Location = new System.Drawing.Point(145, 10);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(84, 32);
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // buttonOK
            this.buttonOK.Location = new System.Drawing.Point(285, 10);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(84, 32);
            this.buttonOK.Text = "אישור";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // FormUserAddUp
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 404);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.MaximizeBox = false;
            this.Name = "FormUserAddUp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "משתמש";
            this.Load += new System.EventHandler(this.FormUserAddUp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxUserNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxUserId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxUserPass;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxUserFullName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxUserPermits;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxUserType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxUserStatus;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelWorking_Departments;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxUserCanInputFiles;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBoxUserCanEnterFile;
        private System.Windows.Forms.Button buttonWorking_Departments;
    }
}
