namespace Rentavel
{
    partial class FormSogSubMeasurements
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
            this.labelMeasurements = new System.Windows.Forms.Label();
            this.dataGridViewMeasurements = new System.Windows.Forms.DataGridView();
            this.labelSubMeasurements = new System.Windows.Forms.Label();
            this.dataGridViewSubMeasurements = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonAddMeasurement = new System.Windows.Forms.Button();
            this.buttonAddSubMeasurement = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMeasurements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSubMeasurements)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMeasurements
            // 
            this.labelMeasurements.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelMeasurements.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelMeasurements.Name = "labelMeasurements";
            this.labelMeasurements.Size = new System.Drawing.Size(900, 24);
            this.labelMeasurements.Text = "סוגי מדידות";
            // 
            // dataGridViewMeasurements
            // 
            this.dataGridViewMeasurements.AllowUserToAddRows = false;
            this.dataGridViewMeasurements.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMeasurements.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridViewMeasurements.Name = "dataGridViewMeasurements";
            this.dataGridViewMeasurements.Size = new System.Drawing.Size(900, 200);
            this.dataGridViewMeasurements.TabIndex = 1;
            this.dataGridViewMeasurements.SelectionChanged += new System.EventHandler(this.dataGridViewMeasurements_SelectionChanged);
            // 
            // labelSubMeasurements
            // 
            this.labelSubMeasurements.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSubMeasurements.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelSubMeasurements.Name = "labelSubMeasurements";
            this.labelSubMeasurements.Size = new System.Drawing.Size(900, 24);
            this.labelSubMeasurements.Text = "תתי מדידות";
            // 
            // dataGridViewSubMeasurements
            // 
            this.dataGridViewSubMeasurements.AllowUserToAddRows = false;
            this.dataGridViewSubMeasurements.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewSubMeasurements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSubMeasurements.Name = "dataGridViewSubMeasurements";
            this.dataGridViewSubMeasurements.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonClose);
            this.panel2.Controls.Add(this.buttonSave);
            this.panel2.Controls.Add(this.buttonAddSubMeasurement);
            this.panel2.Controls.Add(this.buttonAddMeasurement);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(900, 55);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(285, 10);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(84, 32);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "שמירה";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(145, 10);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(84, 32);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "סגירה";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonAddMeasurement
            // 
            this.buttonAddMeasurement.Location = new System.Drawing.Point(705, 10);
            this.buttonAddMeasurement.Name = "buttonAddMeasurement";
            this.buttonAddMeasurement.Size = new System.Drawing.Size(130, 32);
            this.buttonAddMeasurement.TabIndex = 5;
            this.buttonAddMeasurement.Text = "הוספת מדידה";
            this.buttonAddMeasurement.Click += new System.EventHandler(this.buttonAddMeasurement_Click);
            // 
            // buttonAddSubMeasurement
            // 
            this.buttonAddSubMeasurement.Location = new System.Drawing.Point(565, 10);
            this.buttonAddSubMeasurement.Name = "buttonAddSubMeasurement";
            this.buttonAddSubMeasurement.Size = new System.Drawing.Size(130, 32);
            this.buttonAddSubMeasurement.TabIndex = 6;
            this.buttonAddSubMeasurement.Text = "הוספת תת מדידה";
            this.buttonAddSubMeasurement.Click += new System.EventHandler(this.buttonAddSubMeasurement_Click);
            // 
            // FormSogSubMeasurements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dataGridViewSubMeasurements);
            this.Controls.Add(this.labelSubMeasurements);
            this.Controls.Add(this.dataGridViewMeasurements);
            this.Controls.Add(this.labelMeasurements);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "FormSogSubMeasurements";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "סוגי מדידות";
            this.Load += new System.EventHandler(this.FormSogSubMeasurements_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMeasurements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSubMeasurements)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelMeasurements;
        private System.Windows.Forms.DataGridView dataGridViewMeasurements;
        private System.Windows.Forms.Label labelSubMeasurements;
        private System.Windows.Forms.DataGridView dataGridViewSubMeasurements;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonAddMeasurement;
        private System.Windows.Forms.Button buttonAddSubMeasurement;
    }
}
