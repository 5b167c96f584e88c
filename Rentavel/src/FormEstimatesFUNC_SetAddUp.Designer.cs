namespace Rentavel
{
    partial class FormEstimatesFUNC_SetAddUp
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
            this.labelPatient = new System.Windows.Forms.Label();
            this.uC_EstimatesFUNC1 = new Rentavel.UserControls.UC_EstimatesFUNC();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPatient
            // 
            this.labelPatient.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelPatient.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPatient.Location = new System.Drawing.Point(0, 0);
            this.labelPatient.Name = "labelPatient";
            this.labelPatient.Size = new System.Drawing.Size(684, 30);
            this.labelPatient.TabIndex = 0;
            this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uC_EstimatesFUNC1
            // 
            this.uC_EstimatesFUNC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_EstimatesFUNC1.Location = new System.Drawing.Point(0, 30);
            this.uC_EstimatesFUNC1.Name = "uC_EstimatesFUNC1";
            this.uC_EstimatesFUNC1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_EstimatesFUNC1.Size = new System.Drawing.Size(684, 529);
            this.uC_EstimatesFUNC1.TabIndex = 1;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonOK);
            this.panelBottom.Controls.Add(this.buttonClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 559);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(684, 52);
            this.panelBottom.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(110, 11);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(84, 30);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "אישור";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(12, 11);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(84, 30);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "סגירה";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormEstimatesFUNC_SetAddUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 611);
            this.Controls.Add(this.uC_EstimatesFUNC1);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.labelPatient);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.MinimizeBox = false;
            this.Name = "FormEstimatesFUNC_SetAddUp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "אומדן";
            this.Load += new System.EventHandler(this.FormEstimatesFUNC_SetAddUp_Load);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelPatient;
        private Rentavel.UserControls.UC_EstimatesFUNC uC_EstimatesFUNC1;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonClose;
    }
}
