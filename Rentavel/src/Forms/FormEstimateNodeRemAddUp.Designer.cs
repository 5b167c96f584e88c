namespace Rentavel.Forms
{
    partial class FormEstimateNodeRemAddUp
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
            this.labelNodeText = new System.Windows.Forms.Label();
            this.labelRem = new System.Windows.Forms.Label();
            this.textBoxRem = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNodeText
            // 
            this.labelNodeText.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNodeText.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelNodeText.Location = new System.Drawing.Point(0, 0);
            this.labelNodeText.Name = "labelNodeText";
            this.labelNodeText.Size = new System.Drawing.Size(504, 40);
            this.labelNodeText.TabIndex = 0;
            this.labelNodeText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRem
            // 
            this.labelRem.AutoSize = true;
            this.labelRem.Location = new System.Drawing.Point(440, 55);
            this.labelRem.Name = "labelRem";
            this.labelRem.Size = new System.Drawing.Size(39, 15);
            this.labelRem.TabIndex = 1;
            this.labelRem.Text = "הערה :";
            // 
            // textBoxRem
            // 
            this.textBoxRem.Location = new System.Drawing.Point(12, 52);
            this.textBoxRem.MaxLength = 255;
            this.textBoxRem.Multiline = true;
            this.textBoxRem.Name = "textBoxRem";
            this.textBoxRem.Size = new System.Drawing.Size(420, 80);
            this.textBoxRem.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(270, 145);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(84, 30);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "אישור";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(150, 145);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(84, 30);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormEstimateNodeRemAddUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(504, 191);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxRem);
            this.Controls.Add(this.labelRem);
            this.Controls.Add(this.labelNodeText);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEstimateNodeRemAddUp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "הערה לסעיף באומדן";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelNodeText;
        private System.Windows.Forms.Label labelRem;
        private System.Windows.Forms.TextBox textBoxRem;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
