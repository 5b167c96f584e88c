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
            this.panelNewMenu = new System.Windows.Forms.Panel();
            this.labelSogFoodMenu = new System.Windows.Forms.Label();
            this.comboBoxSogFoodMenu = new System.Windows.Forms.ComboBox();
            this.labelRem = new System.Windows.Forms.Label();
            this.textBoxRem = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFoodMenus)).BeginInit();
            this.panelNewMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNewMenu
            // 
            this.panelNewMenu.Controls.Add(this.labelSogFoodMenu);
            this.panelNewMenu.Controls.Add(this.comboBoxSogFoodMenu);
            this.panelNewMenu.Controls.Add(this.labelRem);
            this.panelNewMenu.Controls.Add(this.textBoxRem);
            this.panelNewMenu.Controls.Add(this.buttonSave);
            this.panelNewMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNewMenu.Location = new System.Drawing.Point(0, 0);
            this.panelNewMenu.Name = "panelNewMenu";
            this.panelNewMenu.Size = new System.Drawing.Size(600, 36);
            this.panelNewMenu.TabIndex = 0;
            // 
            // labelSogFoodMenu
            // 
            this.labelSogFoodMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSogFoodMenu.Location = new System.Drawing.Point(510, 8);
            this.labelSogFoodMenu.Name = "labelSogFoodMenu";
            this.labelSogFoodMenu.Size = new System.Drawing.Size(85, 20);
            this.labelSogFoodMenu.Text = "סוג ארוחה :";
            // 
            // comboBoxSogFoodMenu
            // 
            this.comboBoxSogFoodMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSogFoodMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSogFoodMenu.Location = new System.Drawing.Point(370, 6);
            this.comboBoxSogFoodMenu.Name = "comboBoxSogFoodMenu";
            this.comboBoxSogFoodMenu.Size = new System.Drawing.Size(135, 23);
            this.comboBoxSogFoodMenu.TabIndex = 0;
            // 
            // labelRem
            // 
            this.labelRem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRem.Location = new System.Drawing.Point(305, 8);
            this.labelRem.Name = "labelRem";
            this.labelRem.Size = new System.Drawing.Size(60, 20);
            this.labelRem.Text = "הערה :";
            // 
            // textBoxRem
            // 
            this.textBoxRem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRem.Location = new System.Drawing.Point(100, 6);
            this.textBoxRem.MaxLength = 255;
            this.textBoxRem.Name = "textBoxRem";
            this.textBoxRem.Size = new System.Drawing.Size(200, 23);
            this.textBoxRem.TabIndex = 1;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSave.Location = new System.Drawing.Point(5, 5);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(90, 26);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "שמירה";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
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
            this.Controls.Add(this.panelNewMenu);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "UC_PatientFoodMenu";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFoodMenus)).EndInit();
            this.panelNewMenu.ResumeLayout(false);
            this.panelNewMenu.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewFoodMenus;
        private System.Windows.Forms.Panel panelNewMenu;
        private System.Windows.Forms.Label labelSogFoodMenu;
        private System.Windows.Forms.ComboBox comboBoxSogFoodMenu;
        private System.Windows.Forms.Label labelRem;
        private System.Windows.Forms.TextBox textBoxRem;
        private System.Windows.Forms.Button buttonSave;
    }
}
