namespace Rentavel
{
    partial class FormCopyTikDetails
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
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewAdmissions = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedListBoxSections = new System.Windows.Forms.CheckedListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdmissions)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPatient
            // 
            this.labelPatient.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPatient.Location = new System.Drawing.Point(12, 9);
            this.labelPatient.Name = "labelPatient";
            this.labelPatient.Size = new System.Drawing.Size(576, 22);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(308, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(280, 20);
            this.label1.Text = "העתקה מאשפוז";
            // 
            // dataGridViewAdmissions
            // 
            this.dataGridViewAdmissions.AllowUserToAddRows = false;
            this.dataGridViewAdmissions.AllowUserToDeleteRows = false;
            this.dataGridViewAdmissions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAdmissions.Location = new System.Drawing.Point(308, 63);
            this.dataGridViewAdmissions.MultiSelect = false;
            this.dataGridViewAdmissions.Name = "dataGridViewAdmissions";
            this.dataGridViewAdmissions.ReadOnly = true;
            this.dataGridViewAdmissions.RowHeadersVisible = false;
            this.dataGridViewAdmissions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAdmissions.Size = new System.Drawing.Size(280, 260);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(280, 20);
            this.label2.Text = "סעיפים להעתקה";
            // 
            // checkedListBoxSections
            // 
            this.checkedListBoxSections.CheckOnClick = true;
            this.checkedListBoxSections.Location = new System.Drawing.Point(12, 63);
            this.checkedListBoxSections.Name = "checkedListBoxSections";
            this.checkedListBoxSections.Size = new System.Drawing.Size(280, 260);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(488, 335);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 30);
            this.buttonOK.Text = "העתקה";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(378, 335);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.Text = "ביטול";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormCopyTikDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 380);
            this.Controls.Add(this.labelPatient);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridViewAdmissions);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkedListBoxSections);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "FormCopyTikDetails";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "העתקת פרטים מתיק אחר";
            this.Load += new System.EventHandler(this.FormCopyTikDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdmissions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelPatient;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridViewAdmissions;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox checkedListBoxSections;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
