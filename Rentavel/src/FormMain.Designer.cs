namespace Rentavel
{
    partial class FormMain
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
            this.labelCompName = new System.Windows.Forms.Label();
            this.labelUserFullName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelCompName
            // 
            this.labelCompName.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCompName.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelCompName.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelCompName.Location = new System.Drawing.Point(0, 0);
            this.labelCompName.Name = "labelCompName";
            this.labelCompName.Size = new System.Drawing.Size(400, 45);
            this.labelCompName.TabIndex = 0;
            this.labelCompName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelUserFullName
            // 
            this.labelUserFullName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUserFullName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelUserFullName.Location = new System.Drawing.Point(0, 45);
            this.labelUserFullName.Name = "labelUserFullName";
            this.labelUserFullName.Size = new System.Drawing.Size(400, 35);
            this.labelUserFullName.TabIndex = 1;
            this.labelUserFullName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 80);
            this.Controls.Add(this.labelUserFullName);
            this.Controls.Add(this.labelCompName);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(10, 10);
            this.Text = "ראשי";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelCompName;
        private System.Windows.Forms.Label labelUserFullName;
    }
}
