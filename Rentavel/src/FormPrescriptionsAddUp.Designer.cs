namespace Rentavel
{
    partial class FormPrescriptionsAddUp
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
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxADM_NU = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxPatientName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxPrescriptionNum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxProtocolNum = new System.Windows.Forms.ComboBox();
            this.buttonChooseTik = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelAction = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Bisque;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelAction);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 47);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(150, 15);
            this.label1.Name = "label1";
            this.label1.Text = "מרשם להכנה";
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAction.Location = new System.Drawing.Point(20, 15);
            this.labelAction.Name = "labelAction";
            this.labelAction.Text = "הוספה";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.textBoxID);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.textBoxADM_NU);
            this.panelMain.Controls.Add(this.label4);
            this.panelMain.Controls.Add(this.textBoxPatientName);
            this.panelMain.Controls.Add(this.label5);
            this.panelMain.Controls.Add(this.textBoxPrescriptionNum);
            this.panelMain.Controls.Add(this.label6);
            this.panelMain.Controls.Add(this.comboBoxProtocolNum);
            this.panelMain.Controls.Add(this.buttonChooseTik);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            this.panelMain.Tag = "PrescriptionsPreparations";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 23);
            this.label2.Name = "label2";
            this.label2.Text = "ת.ז.";
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(120, 20);
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(150, 22);
            this.textBoxID.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 58);
            this.label3.Name = "label3";
            this.label3.Text = "מס' אשפוז";
            // 
            // textBoxADM_NU
            // 
            this.textBoxADM_NU.Location = new System.Drawing.Point(120, 55);
            this.textBoxADM_NU.Name = "textBoxADM_NU";
            this.textBoxADM_NU.Size = new System.Drawing.Size(150, 22);
            this.textBoxADM_NU.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 93);
            this.label4.Name = "label4";
            this.label4.Text = "שם מטופל";
            // 
            // textBoxPatientName
            // 
            this.textBoxPatientName.Location = new System.Drawing.Point(120, 90);
            this.textBoxPatientName.Name = "textBoxPatientName";
            this.textBoxPatientName.Size = new System.Drawing.Size(250, 22);
            this.textBoxPatientName.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 128);
            this.label5.Name = "label5";
            this.label5.Text = "מס' מרשם";
            // 
            // textBoxPrescriptionNum
            // 
            this.textBoxPrescriptionNum.Location = new System.Drawing.Point(120, 125);
            this.textBoxPrescriptionNum.Name = "textBoxPrescriptionNum";
            this.textBoxPrescriptionNum.Size = new System.Drawing.Size(80, 22);
            this.textBoxPrescriptionNum.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 163);
            this.label6.Name = "label6";
            this.label6.Text = "פרוטוקול";
            // 
            // comboBoxProtocolNum
            // 
            this.comboBoxProtocolNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProtocolNum.Location = new System.Drawing.Point(120, 160);
            this.comboBoxProtocolNum.Name = "comboBoxProtocolNum";
            this.comboBoxProtocolNum.Size = new System.Drawing.Size(250, 23);
            // 
            // buttonChooseTik
            // 
            this.buttonChooseTik.Location = new System.Drawing.Point(290, 18);
            this.buttonChooseTik.Name = "buttonChooseTik";
            this.buttonChooseTik.Size = new System.Drawing.Size(100, 26);
            this.buttonChooseTik.Text = "בחירת תיק";
            this.buttonChooseTik.Click += new System.EventHandler(this.buttonChooseTik_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Bisque;
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 45);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(20, 9);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 28);
            this.buttonOK.Text = "אישור";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(120, 9);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 28);
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormPrescriptionsAddUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "FormPrescriptionsAddUp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "מרשם תרופות להכנה";
            this.Load += new System.EventHandler(this.FormPrescriptionsAddUp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxADM_NU;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxPatientName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxPrescriptionNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxProtocolNum;
        private System.Windows.Forms.Button buttonChooseTik;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
