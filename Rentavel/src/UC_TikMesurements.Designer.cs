namespace Rentavel
{
    partial class UC_TikMesurements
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
            this.dataGridViewMeasurements = new System.Windows.Forms.DataGridView();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_SOG_Measurements = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_SOG_SeodiStages = new System.Windows.Forms.ComboBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMeasurements)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.label1);
            this.panelButtons.Controls.Add(this.comboBox_SOG_Measurements);
            this.panelButtons.Controls.Add(this.label2);
            this.panelButtons.Controls.Add(this.comboBox_SOG_SeodiStages);
            this.panelButtons.Controls.Add(this.buttonAdd);
            this.panelButtons.Controls.Add(this.buttonUp);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(800, 36);
            this.panelButtons.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(720, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "מדידה :";
            // 
            // comboBox_SOG_Measurements
            // 
            this.comboBox_SOG_Measurements.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SOG_Measurements.Location = new System.Drawing.Point(560, 6);
            this.comboBox_SOG_Measurements.Name = "comboBox_SOG_Measurements";
            this.comboBox_SOG_Measurements.Size = new System.Drawing.Size(155, 23);
            this.comboBox_SOG_Measurements.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(480, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "שלב :";
            // 
            // comboBox_SOG_SeodiStages
            // 
            this.comboBox_SOG_SeodiStages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SOG_SeodiStages.Location = new System.Drawing.Point(340, 6);
            this.comboBox_SOG_SeodiStages.Name = "comboBox_SOG_SeodiStages";
            this.comboBox_SOG_SeodiStages.Size = new System.Drawing.Size(135, 23);
            this.comboBox_SOG_SeodiStages.TabIndex = 2;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(240, 5);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(90, 26);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "הוספה";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Location = new System.Drawing.Point(140, 5);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(90, 26);
            this.buttonUp.TabIndex = 4;
            this.buttonUp.Text = "עדכון";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // dataGridViewMeasurements
            // 
            this.dataGridViewMeasurements.AllowUserToAddRows = false;
            this.dataGridViewMeasurements.AllowUserToDeleteRows = false;
            this.dataGridViewMeasurements.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMeasurements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMeasurements.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMeasurements.Name = "dataGridViewMeasurements";
            this.dataGridViewMeasurements.ReadOnly = true;
            this.dataGridViewMeasurements.RowHeadersVisible = false;
            this.dataGridViewMeasurements.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMeasurements.Size = new System.Drawing.Size(800, 500);
            this.dataGridViewMeasurements.TabIndex = 1;
            // 
            // UC_TikMesurements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewMeasurements);
            this.Controls.Add(this.panelButtons);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "UC_TikMesurements";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMeasurements)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewMeasurements;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_SOG_Measurements;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_SOG_SeodiStages;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonUp;
    }
}
