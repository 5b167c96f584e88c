namespace Rentavel
{
    partial class UC_TikMedicines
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.dataGridViewMedicines = new System.Windows.Forms.DataGridView();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonAddMedicine = new System.Windows.Forms.Button();
            this.buttonAddHoraa = new System.Windows.Forms.Button();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMedicines)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(1030, 25);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridViewMedicines
            // 
            this.dataGridViewMedicines.AllowUserToAddRows = false;
            this.dataGridViewMedicines.AllowUserToDeleteRows = false;
            this.dataGridViewMedicines.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMedicines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMedicines.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewMedicines.Name = "dataGridViewMedicines";
            this.dataGridViewMedicines.ReadOnly = true;
            this.dataGridViewMedicines.RowHeadersVisible = false;
            this.dataGridViewMedicines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMedicines.Size = new System.Drawing.Size(1030, 567);
            this.dataGridViewMedicines.TabIndex = 1;
            this.dataGridViewMedicines.DoubleClick += new System.EventHandler(this.dataGridViewMedicines_DoubleClick);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonAddMedicine);
            this.panelButtons.Controls.Add(this.buttonAddHoraa);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1030, 30);
            this.panelButtons.TabIndex = 2;
            // 
            // buttonAddMedicine
            // 
            this.buttonAddMedicine.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddMedicine.Name = "buttonAddMedicine";
            this.buttonAddMedicine.Size = new System.Drawing.Size(120, 30);
            this.buttonAddMedicine.TabIndex = 0;
            this.buttonAddMedicine.Text = "הוספת תרופה";
            this.buttonAddMedicine.Click += new System.EventHandler(this.buttonAddMedicine_Click);
            // 
            // buttonAddHoraa
            // 
            this.buttonAddHoraa.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddHoraa.Name = "buttonAddHoraa";
            this.buttonAddHoraa.Size = new System.Drawing.Size(120, 30);
            this.buttonAddHoraa.TabIndex = 1;
            this.buttonAddHoraa.Text = "הוספת הוראה";
            this.buttonAddHoraa.Click += new System.EventHandler(this.buttonAddHoraa_Click);
            // 
            // UC_TikMedicines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewMedicines);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.labelTitle);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "UC_TikMedicines";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1030, 592);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMedicines)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewMedicines;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonAddMedicine;
        private System.Windows.Forms.Button buttonAddHoraa;
    }
}
