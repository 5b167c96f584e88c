namespace Rentavel
{
    partial class FormIDChange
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
            this.labelOldIDTitle = new System.Windows.Forms.Label();
            this.labelOldID = new System.Windows.Forms.Label();
            this.labelNewID = new System.Windows.Forms.Label();
            this.textBoxNewID = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelOldIDTitle
            // 
            this.labelOldIDTitle.AutoSize = true;
            this.labelOldIDTitle.Location = new System.Drawing.Point(280, 25);
            this.labelOldIDTitle.Name = "labelOldIDTitle";
            this.labelOldIDTitle.Size = new System.Drawing.Size(70, 15);
            this.labelOldIDTitle.TabIndex = 0;
            this.labelOldIDTitle.Text = "ת.ז. נוכחית :";
            // 
            // labelOldID
            // 
            this.labelOldID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelOldID.ForeColor = System.Drawing.Color.Blue;
            this.labelOldID.Location = new System.Drawing.Point(90, 25);
            this.labelOldID.Name = "labelOldID";
            this.labelOldID.Size = new System.Drawing.Size(180, 15);
            this.labelOldID.TabIndex = 1;
            this.labelOldID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelNewID
            // 
            this.labelNewID.AutoSize = true;
            this.labelNewID.Location = new System.Drawing.Point(280, 60);
            this.labelNewID.Name = "labelNewID";
            this.labelNewID.Size = new System.Drawing.Size(65, 15);
            this.labelNewID.TabIndex = 2;
            this.labelNewID.Text = "ת.ז. חדשה :";
            // 
            // textBoxNewID
            // 
            this.textBoxNewID.Location = new System.Drawing.Point(90, 57);
            this.textBoxNewID.Name = "textBoxNewID";
            this.textBoxNewID.Size = new System.Drawing.Size(180, 21);
            this.textBoxNewID.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(200, 100);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(84, 30);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "אישור";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(100, 100);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(84, 30);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormIDChange
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 146);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxNewID);
            this.Controls.Add(this.labelNewID);
            this.Controls.Add(this.labelOldID);
            this.Controls.Add(this.labelOldIDTitle);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIDChange";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "שינוי ת.ז. מטופל";
            this.Load += new System.EventHandler(this.FormIDChange_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelOldIDTitle;
        private System.Windows.Forms.Label labelOldID;
        private System.Windows.Forms.Label labelNewID;
        private System.Windows.Forms.TextBox textBoxNewID;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
