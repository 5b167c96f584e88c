namespace Rentavel
{
    partial class FormDocHoraa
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
            this.panelMain = new System.Windows.Forms.Panel();
            this.labelAction = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerINSTRUCT_DATE = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePickerINSTRUCT_TIME = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxSOG_Instruct = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxREMARKS = new System.Windows.Forms.TextBox();
            this.labelID = new System.Windows.Forms.Label();
            this.labelADM_NU = new System.Windows.Forms.Label();
            this.labelUserNum = new System.Windows.Forms.Label();
            this.groupBoxApprove = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxRem_Approved = new System.Windows.Forms.TextBox();
            this.dateTimePickerDate_Approved = new System.Windows.Forms.DateTimePicker();
            this.labelUserNum_Approved = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelMain.SuspendLayout();
            this.groupBoxApprove.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labelAction);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.dateTimePickerINSTRUCT_DATE);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.dateTimePickerINSTRUCT_TIME);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.comboBoxSOG_Instruct);
            this.panelMain.Controls.Add(this.label4);
            this.panelMain.Controls.Add(this.textBoxREMARKS);
            this.panelMain.Controls.Add(this.labelID);
            this.panelMain.Controls.Add(this.labelADM_NU);
            this.panelMain.Controls.Add(this.labelUserNum);
            this.panelMain.Location = new System.Drawing.Point(12, 12);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(576, 190);
            this.panelMain.Tag = "DOCTOR_INSTRUCIONS";
            // 
            // labelAction
            // 
            this.labelAction.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelAction.Location = new System.Drawing.Point(420, 5);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new System.Drawing.Size(150, 22);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(470, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "תאריך";
            // 
            // dateTimePickerINSTRUCT_DATE
            // 
            this.dateTimePickerINSTRUCT_DATE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerINSTRUCT_DATE.Location = new System.Drawing.Point(320, 38);
            this.dateTimePickerINSTRUCT_DATE.Name = "dateTimePickerINSTRUCT_DATE";
            this.dateTimePickerINSTRUCT_DATE.Size = new System.Drawing.Size(140, 21);
            this.dateTimePickerINSTRUCT_DATE.Tag = "INSTRUCT_DATE";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(220, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "שעה";
            // 
            // dateTimePickerINSTRUCT_TIME
            // 
            this.dateTimePickerINSTRUCT_TIME.CustomFormat = "HH:mm";
            this.dateTimePickerINSTRUCT_TIME.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerINSTRUCT_TIME.Location = new System.Drawing.Point(120, 38);
            this.dateTimePickerINSTRUCT_TIME.Name = "dateTimePickerINSTRUCT_TIME";
            this.dateTimePickerINSTRUCT_TIME.ShowUpDown = true;
            this.dateTimePickerINSTRUCT_TIME.Size = new System.Drawing.Size(90, 21);
            this.dateTimePickerINSTRUCT_TIME.Tag = "INSTRUCT_TIME";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(470, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "סוג הוראה";
            // 
            // comboBoxSOG_Instruct
            // 
            this.comboBoxSOG_Instruct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSOG_Instruct.Location = new System.Drawing.Point(220, 73);
            this.comboBoxSOG_Instruct.Name = "comboBoxSOG_Instruct";
            this.comboBoxSOG_Instruct.Size = new System.Drawing.Size(240, 23);
            this.comboBoxSOG_Instruct.Tag = "SOG_Instruct";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(470, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.Text = "הוראה";
            // 
            // textBoxREMARKS
            // 
            this.textBoxREMARKS.Location = new System.Drawing.Point(10, 108);
            this.textBoxREMARKS.MaxLength = 30;
            this.textBoxREMARKS.Name = "textBoxREMARKS";
            this.textBoxREMARKS.Size = new System.Drawing.Size(450, 21);
            this.textBoxREMARKS.Tag = "REMARKS";
            // 
            // labelID
            // 
            this.labelID.Name = "labelID";
            this.labelID.Tag = "ID";
            this.labelID.Visible = false;
            // 
            // labelADM_NU
            // 
            this.labelADM_NU.Name = "labelADM_NU";
            this.labelADM_NU.Tag = "ADM_NU";
            this.labelADM_NU.Visible = false;
            // 
            // labelUserNum
            // 
            this.labelUserNum.Name = "labelUserNum";
            this.labelUserNum.Tag = "UserNum";
            this.labelUserNum.Visible = false;
            // 
            // groupBoxApprove
            // 
            this.groupBoxApprove.Controls.Add(this.label5);
            this.groupBoxApprove.Controls.Add(this.textBoxRem_Approved);
            this.groupBoxApprove.Controls.Add(this.dateTimePickerDate_Approved);
            this.groupBoxApprove.Controls.Add(this.labelUserNum_Approved);
            this.groupBoxApprove.Location = new System.Drawing.Point(12, 208);
            this.groupBoxApprove.Name = "groupBoxApprove";
            this.groupBoxApprove.Size = new System.Drawing.Size(576, 110);
            this.groupBoxApprove.Tag = "DOCTOR_INSTRUCIONS";
            this.groupBoxApprove.Text = "אישור אחות";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(470, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.Text = "הערת אישור";
            // 
            // textBoxRem_Approved
            // 
            this.textBoxRem_Approved.Location = new System.Drawing.Point(10, 28);
            this.textBoxRem_Approved.MaxLength = 255;
            this.textBoxRem_Approved.Name = "textBoxRem_Approved";
            this.textBoxRem_Approved.Size = new System.Drawing.Size(450, 21);
            this.textBoxRem_Approved.Tag = "Rem_Approved";
            // 
            // dateTimePickerDate_Approved
            // 
            this.dateTimePickerDate_Approved.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePickerDate_Approved.Enabled = false;
            this.dateTimePickerDate_Approved.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDate_Approved.Location = new System.Drawing.Point(300, 65);
            this.dateTimePickerDate_Approved.Name = "dateTimePickerDate_Approved";
            this.dateTimePickerDate_Approved.Size = new System.Drawing.Size(160, 21);
            this.dateTimePickerDate_Approved.Tag = "Date_Approved";
            // 
            // labelUserNum_Approved
            // 
            this.labelUserNum_Approved.Name = "labelUserNum_Approved";
            this.labelUserNum_Approved.Tag = "UserNum_Approved";
            this.labelUserNum_Approved.Visible = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(488, 330);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 30);
            this.buttonOK.Text = "אישור";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(378, 330);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormDocHoraa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 380);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.groupBoxApprove);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "FormDocHoraa";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "הוראת רופא";
            this.Load += new System.EventHandler(this.FormDocHoraa_Load);
            this.panelMain.ResumeLayout(false);
            this.groupBoxApprove.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePickerINSTRUCT_DATE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePickerINSTRUCT_TIME;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxSOG_Instruct;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxREMARKS;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.Label labelADM_NU;
        private System.Windows.Forms.Label labelUserNum;
        private System.Windows.Forms.GroupBox groupBoxApprove;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxRem_Approved;
        private System.Windows.Forms.DateTimePicker dateTimePickerDate_Approved;
        private System.Windows.Forms.Label labelUserNum_Approved;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
