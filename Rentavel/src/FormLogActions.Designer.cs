namespace Rentavel
{
    partial class FormLogActions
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
            this.uC_LogActions1 = new Rentavel.UC_LogActions();
            this.SuspendLayout();
            // 
            // uC_LogActions1
            // 
            this.uC_LogActions1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_LogActions1.Location = new System.Drawing.Point(0, 0);
            this.uC_LogActions1.Name = "uC_LogActions1";
            this.uC_LogActions1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_LogActions1.Size = new System.Drawing.Size(584, 411);
            this.uC_LogActions1.TabIndex = 0;
            // 
            // FormLogActions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.Controls.Add(this.uC_LogActions1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.MinimizeBox = false;
            this.Name = "FormLogActions";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "הסטוריית כניסות";
            this.Load += new System.EventHandler(this.FormLogActions_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Rentavel.UC_LogActions uC_LogActions1;
    }
}
