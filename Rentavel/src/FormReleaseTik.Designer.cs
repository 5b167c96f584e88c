namespace Rentavel
{
    partial class FormReleaseTik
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
            this.label1 = new System.Windows.Forms.Label();
            this.labelDateReciept = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePickerDISDT = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePickerDISTM = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxDEPDIS = new System.Windows.Forms.ComboBox();
            this.radioButtonDISTYP0 = new System.Windows.Forms.RadioButton();
            this.radioButtonDISTYP1 = new System.Windows.Forms.RadioButton();
            this.labelR_NUM = new System.Windows.Forms.Label();
            this.labelID = new System.Windows.Forms.Label();
            this.labelAD_NU = new System.Windows.Forms.Label();
            this.labelDEPDIS = new System.Windows.Forms.Label();
            this.labelUserReleased = new System.Windows.Forms.Label();
            this.dateTimePickerADDT = new System.Windows.Forms.DateTimePicker();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.labelDateReciept);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.dateTimePickerDISDT);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.dateTimePickerDISTM);
            this.panelMain.Controls.Add(this.label4);
            this.panelMain.Controls.Add(this.comboBoxDEPDIS);
            this.panelMain.Controls.Add(this.radioButtonDISTYP0);
            this.panelMain.Controls.Add(this.radioButtonDISTYP1);
            this.panelMain.Controls.Add(this.labelR_NUM);
            this.panelMain.Controls.Add(this.labelID);
            this.panelMain.Controls.Add(this.labelAD_NU);
            this.panelMain.Controls.Add(this.labelDEPDIS);
            this.panelMain.Controls.Add(this.labelUserReleased);
            this.panelMain.Controls.Add(this.dateTimePickerADDT);
            this.panelMain.Location = new System.Drawing.Point(12, 12);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(476, 200);
            this.panelMain.Tag = "RELEASES";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(346, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.Text = "תאריך קבלה";
            // 
            // labelDateReciept
            // 
            this.labelDateReciept.Location = new System.Drawing.Point(200, 10);
            this.labelDateReciept.Name = "labelDateReciept";
            this.labelDateReciept.Size = new System.Drawing.Size(140, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(346, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.Text = "תאריך שחרור";
            // 
            // dateTimePickerDISDT
            // 
            this.dateTimePickerDISDT.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDISDT.Location = new System.Drawing.Point(200, 43);
            this.dateTimePickerDISDT.Name = "dateTimePickerDISDT";
            this.dateTimePickerDISDT.Size = new System.Drawing.Size(140, 21);
            this.dateTimePickerDISDT.Tag = "DISDT";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(346, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 20);
            this.label3.Text = "שעת שחרור";
            // 
            // dateTimePickerDISTM
            // 
            this.dateTimePickerDISTM.CustomFormat = "HH:mm";
            this.dateTimePickerDISTM.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDISTM.Location = new System.Drawing.Point(250, 78);
            this.dateTimePickerDISTM.Name = "dateTimePickerDISTM";
            this.dateTimePickerDISTM.ShowUpDown = true;
            this.dateTimePickerDISTM.Size = new System.Drawing.Size(90, 21);
            this.dateTimePickerDISTM.Tag = "DISTM";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(346, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 20);
            this.label4.Text = "מחלקת שחרור";
            // 
            // comboBoxDEPDIS
            // 
            this.comboBoxDEPDIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDEPDIS.Location = new System.Drawing.Point(140, 113);
            this.comboBoxDEPDIS.Name = "comboBoxDEPDIS";
            this.comboBoxDEPDIS.Size = new System.Drawing.Size(200, 23);
            // 
            // radioButtonDISTYP0
            // 
            this.radioButtonDISTYP0.AccessibleDescription = "0";
            this.radioButtonDISTYP0.AccessibleName = "int";
            this.radioButtonDISTYP0.Location = new System.Drawing.Point(240, 150);
            this.radioButtonDISTYP0.Name = "radioButtonDISTYP0";
            this.radioButtonDISTYP0.Size = new System.Drawing.Size(100, 24);
            this.radioButtonDISTYP0.Tag = "DISTYP";
            this.radioButtonDISTYP0.Text = "העברה";
            // 
            // radioButtonDISTYP1
            // 
            this.radioButtonDISTYP1.AccessibleDescription = "1";
            this.radioButtonDISTYP1.AccessibleName = "int";
            this.radioButtonDISTYP1.Checked = true;
            this.radioButtonDISTYP1.Location = new System.Drawing.Point(346, 150);
            this.radioButtonDISTYP1.Name = "radioButtonDISTYP1";
            this.radioButtonDISTYP1.Size = new System.Drawing.Size(100, 24);
            this.radioButtonDISTYP1.Tag = "DISTYP";
            this.radioButtonDISTYP1.Text = "סופי";
            // 
            // labelR_NUM
            // 
            this.labelR_NUM.Name = "labelR_NUM";
            this.labelR_NUM.Tag = "R_NUM";
            this.labelR_NUM.Visible = false;
            // 
            // labelID
            // 
            this.labelID.Name = "labelID";
            this.labelID.Tag = "ID";
            this.labelID.Visible = false;
            // 
            // labelAD_NU
            // 
            this.labelAD_NU.Name = "labelAD_NU";
            this.labelAD_NU.Tag = "AD_NU";
            this.labelAD_NU.Visible = false;
            // 
            // labelDEPDIS
            // 
            this.labelDEPDIS.Name = "labelDEPDIS";
            this.labelDEPDIS.Tag = "DEPDIS";
            this.labelDEPDIS.Visible = false;
            // 
            // labelUserReleased
            // 
            this.labelUserReleased.Name = "labelUserReleased";
            this.labelUserReleased.Tag = "UserReleased";
            this.labelUserReleased.Visible = false;
            // 
            // dateTimePickerADDT
            // 
            this.dateTimePickerADDT.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerADDT.Name = "dateTimePickerADDT";
            this.dateTimePickerADDT.Tag = "ADDT";
            this.dateTimePickerADDT.Visible = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(388, 225);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 30);
            this.buttonOK.Text = "שחרור";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(278, 225);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormReleaseTik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 270);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "FormReleaseTik";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "שחרור תיק רפואי";
            this.Load += new System.EventHandler(this.FormReleaseTik_Load);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelDateReciept;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePickerDISDT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePickerDISTM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxDEPDIS;
        private System.Windows.Forms.RadioButton radioButtonDISTYP0;
        private System.Windows.Forms.RadioButton radioButtonDISTYP1;
        private System.Windows.Forms.Label labelR_NUM;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.Label labelAD_NU;
        private System.Windows.Forms.Label labelDEPDIS;
        private System.Windows.Forms.Label labelUserReleased;
        private System.Windows.Forms.DateTimePicker dateTimePickerADDT;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
