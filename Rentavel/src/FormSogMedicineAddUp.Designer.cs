namespace Rentavel
{
    partial class FormSogMedicineAddUp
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
            this.textBoxMedicineNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMedicineName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxMedicineGenericName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSolutionName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxSolutionVolume = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxMedicineShape = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxGivingKind = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxDosage = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxUnitKind = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxRegularity = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxCalcUnit = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxDuration = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxFrequency = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxExpiryDays = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.labelUserTypesAllowAdd = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.checkBoxAtRisk = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxRemarks = new System.Windows.Forms.TextBox();
            this.buttonUserTypesAllowAdd = new System.Windows.Forms.Button();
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
            this.labelTitle.Text = "תרופה";
            // labelAction
            this.labelAction.AutoSize = true;
            this.labelAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAction.Location = new System.Drawing.Point(14, 11);
            this.labelAction.Name = "labelAction";
            this.labelAction.Text = "      ";
            // panelMain
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            this.panelMain.Tag = "SOG_Medicines";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "מספר תרופה :";
            this.panelMain.Controls.Add(this.label1);
            // textBoxMedicineNum
            this.textBoxMedicineNum.Location = new System.Drawing.Point(160, 12);
            this.textBoxMedicineNum.Name = "textBoxMedicineNum";
            this.textBoxMedicineNum.Size = new System.Drawing.Size(120, 21);
            this.textBoxMedicineNum.Tag = "MedicineNum";
            this.textBoxMedicineNum.TabIndex = 1;
            this.panelMain.Controls.Add(this.textBoxMedicineNum);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "שם תרופה :";
            this.panelMain.Controls.Add(this.label2);
            // textBoxMedicineName
            this.textBoxMedicineName.Location = new System.Drawing.Point(160, 40);
            this.textBoxMedicineName.Name = "textBoxMedicineName";
            this.textBoxMedicineName.Size = new System.Drawing.Size(380, 21);
            this.textBoxMedicineName.Tag = "MedicineName";
            this.textBoxMedicineName.TabIndex = 2;
            this.panelMain.Controls.Add(this.textBoxMedicineName);
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Text = "שם גנרי :";
            this.panelMain.Controls.Add(this.label3);
            // textBoxMedicineGenericName
            this.textBoxMedicineGenericName.Location = new System.Drawing.Point(160, 68);
            this.textBoxMedicineGenericName.Name = "textBoxMedicineGenericName";
            this.textBoxMedicineGenericName.Size = new System.Drawing.Size(380, 21);
            this.textBoxMedicineGenericName.Tag = "MedicineGenericName";
            this.textBoxMedicineGenericName.TabIndex = 3;
            this.panelMain.Controls.Add(this.textBoxMedicineGenericName);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Text = "שם תמיסה :";
            this.panelMain.Controls.Add(this.label4);
            // textBoxSolutionName
            this.textBoxSolutionName.Location = new System.Drawing.Point(160, 96);
            this.textBoxSolutionName.Name = "textBoxSolutionName";
            this.textBoxSolutionName.Size = new System.Drawing.Size(380, 21);
            this.textBoxSolutionName.Tag = "SolutionName";
            this.textBoxSolutionName.TabIndex = 4;
            this.panelMain.Controls.Add(this.textBoxSolutionName);
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Text = "נפח תמיסה :";
            this.panelMain.Controls.Add(this.label5);
            // textBoxSolutionVolume
            this.textBoxSolutionVolume.Location = new System.Drawing.Point(160, 124);
            this.textBoxSolutionVolume.Name = "textBoxSolutionVolume";
            this.textBoxSolutionVolume.Size = new System.Drawing.Size(120, 21);
            this.textBoxSolutionVolume.Tag = "SolutionVolume";
            this.textBoxSolutionVolume.TabIndex = 5;
            this.panelMain.Controls.Add(this.textBoxSolutionVolume);
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Text = "צורת תרופה :";
            this.panelMain.Controls.Add(this.label6);
            // comboBoxMedicineShape
            this.comboBoxMedicineShape.Location = new System.Drawing.Point(160, 152);
            this.comboBoxMedicineShape.Name = "comboBoxMedicineShape";
            this.comboBoxMedicineShape.Size = new System.Drawing.Size(250, 23);
            this.comboBoxMedicineShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMedicineShape.Tag = "MedicineShape";
            this.comboBoxMedicineShape.TabIndex = 6;
            this.panelMain.Controls.Add(this.comboBoxMedicineShape);
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 183);
            this.label7.Name = "label7";
            this.label7.Text = "אופן מתן :";
            this.panelMain.Controls.Add(this.label7);
            // comboBoxGivingKind
            this.comboBoxGivingKind.Location = new System.Drawing.Point(160, 180);
            this.comboBoxGivingKind.Name = "comboBoxGivingKind";
            this.comboBoxGivingKind.Size = new System.Drawing.Size(250, 23);
            this.comboBoxGivingKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGivingKind.Tag = "GivingKind";
            this.comboBoxGivingKind.TabIndex = 7;
            this.panelMain.Controls.Add(this.comboBoxGivingKind);
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 211);
            this.label8.Name = "label8";
            this.label8.Text = "מינון :";
            this.panelMain.Controls.Add(this.label8);
            // textBoxDosage
            this.textBoxDosage.Location = new System.Drawing.Point(160, 208);
            this.textBoxDosage.Name = "textBoxDosage";
            this.textBoxDosage.Size = new System.Drawing.Size(120, 21);
            this.textBoxDosage.Tag = "Dosage";
            this.textBoxDosage.TabIndex = 8;
            this.panelMain.Controls.Add(this.textBoxDosage);
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 239);
            this.label9.Name = "label9";
            this.label9.Text = "יחידה :";
            this.panelMain.Controls.Add(this.label9);
            // comboBoxUnitKind
            this.comboBoxUnitKind.Location = new System.Drawing.Point(160, 236);
            this.comboBoxUnitKind.Name = "comboBoxUnitKind";
            this.comboBoxUnitKind.Size = new System.Drawing.Size(250, 23);
            this.comboBoxUnitKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnitKind.Tag = "UnitKind";
            this.comboBoxUnitKind.TabIndex = 9;
            this.panelMain.Controls.Add(this.comboBoxUnitKind);
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 267);
            this.label10.Name = "label10";
            this.label10.Text = "תדירות קבועה :";
            this.panelMain.Controls.Add(this.label10);
            // textBoxRegularity
            this.textBoxRegularity.Location = new System.Drawing.Point(160, 264);
            this.textBoxRegularity.Name = "textBoxRegularity";
            this.textBoxRegularity.Size = new System.Drawing.Size(120, 21);
            this.textBoxRegularity.Tag = "Regularity";
            this.textBoxRegularity.TabIndex = 10;
            this.panelMain.Controls.Add(this.textBoxRegularity);
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 295);
            this.label11.Name = "label11";
            this.label11.Text = "יחידת חישוב :";
            this.panelMain.Controls.Add(this.label11);
            // textBoxCalcUnit
            this.textBoxCalcUnit.Location = new System.Drawing.Point(160, 292);
            this.textBoxCalcUnit.Name = "textBoxCalcUnit";
            this.textBoxCalcUnit.Size = new System.Drawing.Size(120, 21);
            this.textBoxCalcUnit.Tag = "CalcUnit";
            this.textBoxCalcUnit.TabIndex = 11;
            this.panelMain.Controls.Add(this.textBoxCalcUnit);
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 323);
            this.label12.Name = "label12";
            this.label12.Text = "משך :";
            this.panelMain.Controls.Add(this.label12);
            // textBoxDuration
            this.textBoxDuration.Location = new System.Drawing.Point(160, 320);
            this.textBoxDuration.Name = "textBoxDuration";
            this.textBoxDuration.Size = new System.Drawing.Size(120, 21);
            this.textBoxDuration.Tag = "Duration";
            this.textBoxDuration.TabIndex = 12;
            this.panelMain.Controls.Add(this.textBoxDuration);
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 351);
            this.label13.Name = "label13";
            this.label13.Text = "תדירות :";
            this.panelMain.Controls.Add(this.label13);
            // textBoxFrequency
            this.textBoxFrequency.Location = new System.Drawing.Point(160, 348);
            this.textBoxFrequency.Name = "textBoxFrequency";
            this.textBoxFrequency.Size = new System.Drawing.Size(120, 21);
            this.textBoxFrequency.Tag = "Frequency";
            this.textBoxFrequency.TabIndex = 13;
            this.panelMain.Controls.Add(this.textBoxFrequency);
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 379);
            this.label14.Name = "label14";
            this.label14.Text = "ימי תפוגה :";
            this.panelMain.Controls.Add(this.label14);
            // textBoxExpiryDays
            this.textBoxExpiryDays.Location = new System.Drawing.Point(160, 376);
            this.textBoxExpiryDays.Name = "textBoxExpiryDays";
            this.textBoxExpiryDays.Size = new System.Drawing.Size(120, 21);
            this.textBoxExpiryDays.Tag = "ExpiryDays";
            this.textBoxExpiryDays.TabIndex = 14;
            this.panelMain.Controls.Add(this.textBoxExpiryDays);
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 407);
            this.label15.Name = "label15";
            this.label15.Text = "סוגי משתמשים שרשאים להוסיף :";
            this.panelMain.Controls.Add(this.label15);
            // labelUserTypesAllowAdd
            this.labelUserTypesAllowAdd.Location = new System.Drawing.Point(160, 404);
            this.labelUserTypesAllowAdd.Name = "labelUserTypesAllowAdd";
            this.labelUserTypesAllowAdd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelUserTypesAllowAdd.Size = new System.Drawing.Size(250, 21);
            this.labelUserTypesAllowAdd.Tag = "UserTypesAllowAdd";
            this.labelUserTypesAllowAdd.TabIndex = 15;
            this.panelMain.Controls.Add(this.labelUserTypesAllowAdd);
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 435);
            this.label16.Name = "label16";
            this.label16.Text = "תרופה בסיכון :";
            this.panelMain.Controls.Add(this.label16);
            // checkBoxAtRisk
            this.checkBoxAtRisk.Location = new System.Drawing.Point(160, 432);
            this.checkBoxAtRisk.Name = "checkBoxAtRisk";
            this.checkBoxAtRisk.Size = new System.Drawing.Size(20, 20);
            this.checkBoxAtRisk.Tag = "AtRisk";
            this.checkBoxAtRisk.TabIndex = 16;
            this.panelMain.Controls.Add(this.checkBoxAtRisk);
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 463);
            this.label17.Name = "label17";
            this.label17.Text = "הערות :";
            this.panelMain.Controls.Add(this.label17);
            // textBoxRemarks
            this.textBoxRemarks.Location = new System.Drawing.Point(160, 460);
            this.textBoxRemarks.Name = "textBoxRemarks";
            this.textBoxRemarks.Size = new System.Drawing.Size(380, 21);
            this.textBoxRemarks.Tag = "Remarks";
            this.textBoxRemarks.TabIndex = 17;
            this.panelMain.Controls.Add(this.textBoxRemarks);
            // buttonUserTypesAllowAdd
            this.buttonUserTypesAllowAdd.Location = new System.Drawing.Point(420, 404);
            this.buttonUserTypesAllowAdd.Name = "buttonUserTypesAllowAdd";
            this.buttonUserTypesAllowAdd.Size = new System.Drawing.Size(30, 21);
            this.buttonUserTypesAllowAdd.Text = "...";
            this.buttonUserTypesAllowAdd.Click += new System.EventHandler(this.buttonUserTypesAllowAdd_Click);
            this.panelMain.Controls.Add(this.buttonUserTypesAllowAdd);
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
            // FormSogMedicineAddUp
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 600);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.MaximizeBox = false;
            this.Name = "FormSogMedicineAddUp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "תרופה";
            this.Load += new System.EventHandler(this.FormSogMedicineAddUp_Load);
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
        private System.Windows.Forms.TextBox textBoxMedicineNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxMedicineName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxMedicineGenericName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSolutionName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxSolutionVolume;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxMedicineShape;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxGivingKind;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxDosage;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxUnitKind;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxRegularity;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxCalcUnit;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxDuration;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxFrequency;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxExpiryDays;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label labelUserTypesAllowAdd;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox checkBoxAtRisk;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxRemarks;
        private System.Windows.Forms.Button buttonUserTypesAllowAdd;
    }
}
