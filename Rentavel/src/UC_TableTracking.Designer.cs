namespace Rentavel
{
    partial class UC_TableTracking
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
            this.dataGridViewTracking = new System.Windows.Forms.DataGridView();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.textBoxDetails = new System.Windows.Forms.TextBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonChooseText = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTracking)).BeginInit();
            this.panelEdit.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(800, 25);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridViewTracking
            // 
            this.dataGridViewTracking.AllowUserToAddRows = false;
            this.dataGridViewTracking.AllowUserToDeleteRows = false;
            this.dataGridViewTracking.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewTracking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTracking.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewTracking.Name = "dataGridViewTracking";
            this.dataGridViewTracking.ReadOnly = true;
            this.dataGridViewTracking.RowHeadersVisible = false;
            this.dataGridViewTracking.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTracking.Size = new System.Drawing.Size(800, 475);
            this.dataGridViewTracking.TabIndex = 1;
            this.dataGridViewTracking.SelectionChanged += new System.EventHandler(this.dataGridViewTracking_SelectionChanged);
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.textBoxDetails);
            this.panelEdit.Controls.Add(this.panelButtons);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEdit.Location = new System.Drawing.Point(0, 380);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(800, 120);
            this.panelEdit.TabIndex = 2;
            // 
            // textBoxDetails
            // 
            this.textBoxDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDetails.Location = new System.Drawing.Point(110, 0);
            this.textBoxDetails.MaxLength = 1000;
            this.textBoxDetails.Multiline = true;
            this.textBoxDetails.Name = "textBoxDetails";
            this.textBoxDetails.ReadOnly = true;
            this.textBoxDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDetails.Size = new System.Drawing.Size(690, 120);
            this.textBoxDetails.TabIndex = 0;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonAdd);
            this.panelButtons.Controls.Add(this.buttonUp);
            this.panelButtons.Controls.Add(this.buttonChooseText);
            this.panelButtons.Controls.Add(this.buttonSave);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(110, 120);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(5, 2);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(100, 26);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "הוספה";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Location = new System.Drawing.Point(5, 31);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(100, 26);
            this.buttonUp.TabIndex = 1;
            this.buttonUp.Text = "עדכון";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonChooseText
            // 
            this.buttonChooseText.Location = new System.Drawing.Point(5, 60);
            this.buttonChooseText.Name = "buttonChooseText";
            this.buttonChooseText.Size = new System.Drawing.Size(100, 26);
            this.buttonChooseText.TabIndex = 2;
            this.buttonChooseText.Text = "טקסט שמור";
            this.buttonChooseText.Click += new System.EventHandler(this.buttonChooseText_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(5, 89);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(100, 26);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "שמירה";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // UC_TableTracking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewTracking);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.labelTitle);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "UC_TableTracking";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTracking)).EndInit();
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewTracking;
        private System.Windows.Forms.Panel panelEdit;
        private System.Windows.Forms.TextBox textBoxDetails;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonChooseText;
        private System.Windows.Forms.Button buttonSave;
    }
}
