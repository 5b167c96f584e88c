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
            this.dataGridViewMedicinesToGive = new System.Windows.Forms.DataGridView();
            this.buttonGive = new System.Windows.Forms.Button();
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
            // dataGridViewMedicinesToGive
            // 
            this.dataGridViewMedicinesToGive.AllowUserToAddRows = false;
            this.dataGridViewMedicinesToGive.AllowUserToDeleteRows = false;
            this.dataGridViewMedicinesToGive.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMedicinesToGive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMedicinesToGive.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewMedicinesToGive.Name = "dataGridViewMedicinesToGive";
            this.dataGridViewMedicinesToGive.ReadOnly = true;
            this.dataGridViewMedicinesToGive.RowHeadersVisible = false;
            this.dataGridViewMedicinesToGive.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMedicinesToGive.Size = new System.Drawing.Size(900, 475);
            this.dataGridViewMedicinesToGive.TabIndex = 1;
            this.dataGridViewMedicinesToGive.DoubleClick += new System.EventHandler(this.buttonGive_Click);
            // 
            // buttonGive
            // 
            this.buttonGive.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonGive.Name = "buttonGive";
            this.buttonGive.Size = new System.Drawing.Size(900, 30);
            this.buttonGive.TabIndex = 2;
            this.buttonGive.Text = "מתן תרופה";
            this.buttonGive.Click += new System.EventHandler(this.buttonGive_Click);
            // 
            // UC_MedicinesToGive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewMedicinesToGive);
            this.Controls.Add(this.buttonGive);
            this.Controls.Add(this.labelTitle);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "UC_MedicinesToGive";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMedicinesToGive)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewMedicinesToGive;
        private System.Windows.Forms.Button buttonGive;
    }
}
