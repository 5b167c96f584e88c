namespace Rentavel
{
    partial class UC_MedicinesToGive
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
            this.panelDay = new System.Windows.Forms.Panel();
            this.dateTimePickerDay = new System.Windows.Forms.DateTimePicker();
            this.labelDay = new System.Windows.Forms.Label();
            this.dataGridViewMedicinesToGive = new System.Windows.Forms.DataGridView();
            this.NumInFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MedicineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dosage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelDay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMedicinesToGive)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(900, 25);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelDay
            // 
            this.panelDay.Controls.Add(this.dateTimePickerDay);
            this.panelDay.Controls.Add(this.labelDay);
            this.panelDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDay.Location = new System.Drawing.Point(0, 25);
            this.panelDay.Name = "panelDay";
            this.panelDay.Size = new System.Drawing.Size(900, 30);
            this.panelDay.TabIndex = 1;
            // 
            // dateTimePickerDay
            // 
            this.dateTimePickerDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerDay.CustomFormat = "dd/MM/yyyy";
            this.dateTimePickerDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDay.Location = new System.Drawing.Point(700, 4);
            this.dateTimePickerDay.Name = "dateTimePickerDay";
            this.dateTimePickerDay.Size = new System.Drawing.Size(120, 21);
            this.dateTimePickerDay.TabIndex = 1;
            this.dateTimePickerDay.ValueChanged += new System.EventHandler(this.dateTimePickerDay_ValueChanged);
            // 
            // labelDay
            // 
            this.labelDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDay.Location = new System.Drawing.Point(826, 4);
            this.labelDay.Name = "labelDay";
            this.labelDay.Size = new System.Drawing.Size(70, 21);
            this.labelDay.TabIndex = 0;
            this.labelDay.Text = "יום מתן :";
            this.labelDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridViewMedicinesToGive
            // 
            this.dataGridViewMedicinesToGive.AllowUserToAddRows = false;
            this.dataGridViewMedicinesToGive.AllowUserToDeleteRows = false;
            this.dataGridViewMedicinesToGive.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMedicinesToGive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumInFile,
            this.MedicineName,
            this.Dosage});
            this.dataGridViewMedicinesToGive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMedicinesToGive.Location = new System.Drawing.Point(0, 55);
            this.dataGridViewMedicinesToGive.MultiSelect = false;
            this.dataGridViewMedicinesToGive.Name = "dataGridViewMedicinesToGive";
            this.dataGridViewMedicinesToGive.ReadOnly = true;
            this.dataGridViewMedicinesToGive.RowHeadersVisible = false;
            this.dataGridViewMedicinesToGive.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewMedicinesToGive.Size = new System.Drawing.Size(900, 445);
            this.dataGridViewMedicinesToGive.TabIndex = 2;
            this.dataGridViewMedicinesToGive.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMedicinesToGive_CellDoubleClick);
            // 
            // NumInFile
            // 
            this.NumInFile.HeaderText = "מספר";
            this.NumInFile.Name = "NumInFile";
            this.NumInFile.ReadOnly = true;
            this.NumInFile.Width = 45;
            // 
            // MedicineName
            // 
            this.MedicineName.HeaderText = "שם תרופה / הוראה";
            this.MedicineName.Name = "MedicineName";
            this.MedicineName.ReadOnly = true;
            this.MedicineName.Width = 150;
            // 
            // Dosage
            // 
            this.Dosage.HeaderText = "מינון";
            this.Dosage.Name = "Dosage";
            this.Dosage.ReadOnly = true;
            this.Dosage.Width = 50;
            // 
            // UC_MedicinesToGive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewMedicinesToGive);
            this.Controls.Add(this.panelDay);
            this.Controls.Add(this.labelTitle);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "UC_MedicinesToGive";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 500);
            this.panelDay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMedicinesToGive)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panelDay;
        private System.Windows.Forms.DateTimePicker dateTimePickerDay;
        private System.Windows.Forms.Label labelDay;
        private System.Windows.Forms.DataGridView dataGridViewMedicinesToGive;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumInFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn MedicineName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dosage;
    }
}
