namespace Rentavel.UserControls
{
    partial class UC_PatientFoodMenu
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
            this.dataGridViewFoodMenus = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFoodMenus)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewFoodMenus
            // 
            this.dataGridViewFoodMenus.AllowUserToAddRows = false;
            this.dataGridViewFoodMenus.AllowUserToDeleteRows = false;
            this.dataGridViewFoodMenus.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewFoodMenus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewFoodMenus.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewFoodMenus.Name = "dataGridViewFoodMenus";
            this.dataGridViewFoodMenus.ReadOnly = true;
            this.dataGridViewFoodMenus.RowHeadersVisible = false;
            this.dataGridViewFoodMenus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewFoodMenus.Size = new System.Drawing.Size(600, 300);
            this.dataGridViewFoodMenus.TabIndex = 1;
            // 
            // UC_PatientFoodMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewFoodMenus);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "UC_PatientFoodMenu";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFoodMenus)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewFoodMenus;
    }
}
