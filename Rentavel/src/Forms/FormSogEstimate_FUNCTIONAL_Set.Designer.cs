namespace Rentavel.Forms
{
    partial class FormSogEstimate_FUNCTIONAL_Set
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
            this.labelEstimate = new System.Windows.Forms.Label();
            this.labelPath = new System.Windows.Forms.Label();
            this.labelParent = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelEstimate
            // 
            this.labelEstimate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelEstimate.Location = new System.Drawing.Point(12, 12);
            this.labelEstimate.Name = "labelEstimate";
            this.labelEstimate.Size = new System.Drawing.Size(536, 22);
            this.labelEstimate.TabIndex = 0;
            // 
            // labelPath
            // 
            this.labelPath.Location = new System.Drawing.Point(12, 42);
            this.labelPath.Name = "labelPath";
            this.labelPath.Size = new System.Drawing.Size(536, 60);
            this.labelPath.TabIndex = 1;
            // 
            // labelParent
            // 
            this.labelParent.Location = new System.Drawing.Point(12, 110);
            this.labelParent.Name = "labelParent";
            this.labelParent.Size = new System.Drawing.Size(536, 22);
            this.labelParent.TabIndex = 2;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(448, 148);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(100, 22);
            this.labelName.TabIndex = 3;
            this.labelName.Text = "שם סעיף :";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(12, 146);
            this.textBoxName.MaxLength = 500;
            this.textBoxName.Multiline = true;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(430, 70);
            this.textBoxName.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(110, 250);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(84, 30);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "אישור";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(12, 250);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(84, 30);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormSogEstimate_FUNCTIONAL_Set
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Controls.Add(this.labelEstimate);
            this.Controls.Add(this.labelPath);
            this.Controls.Add(this.labelParent);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "FormSogEstimate_FUNCTIONAL_Set";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "סעיף באומדן";
            this.Load += new System.EventHandler(this.FormSogEstimate_FUNCTIONAL_Set_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelEstimate;
        private System.Windows.Forms.Label labelPath;
        private System.Windows.Forms.Label labelParent;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
