namespace Rentavel
{
    partial class UC_Prescriptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Prescriptions));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_PrescriptionAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_PrescriptionEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_PrescriptionDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Refresh = new System.Windows.Forms.ToolStripButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panelPrescriptions = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_StartPrescriptionPrepare = new System.Windows.Forms.ToolStripButton();
            this.timerBlinkRefresh = new System.Windows.Forms.Timer(this.components);
            this.uC_ProtocolMedicines1 = new UC_ProtocolMedicines();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panelPrescriptions.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1097, 29);
            this.panel1.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.White;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(1097, 30);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "תרופות להכנה";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_PrescriptionAdd,
            this.toolStripSeparator2,
            this.toolStripButton_PrescriptionEdit,
            this.toolStripSeparator1,
            this.toolStripButton_PrescriptionDel,
            this.toolStripButton_Refresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(724, 31);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_PrescriptionAdd
            // 
            this.toolStripButton_PrescriptionAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_PrescriptionAdd.Image")));
            this.toolStripButton_PrescriptionAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_PrescriptionAdd.Name = "toolStripButton_PrescriptionAdd";
            this.toolStripButton_PrescriptionAdd.Size = new System.Drawing.Size(156, 28);
            this.toolStripButton_PrescriptionAdd.Text = "הוספת בקשה למרשם";
            this.toolStripButton_PrescriptionAdd.Click += new System.EventHandler(this.toolStripButton_PrescriptionAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton_PrescriptionEdit
            // 
            this.toolStripButton_PrescriptionEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_PrescriptionEdit.Image")));
            this.toolStripButton_PrescriptionEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_PrescriptionEdit.Name = "toolStripButton_PrescriptionEdit";
            this.toolStripButton_PrescriptionEdit.Size = new System.Drawing.Size(144, 28);
            this.toolStripButton_PrescriptionEdit.Text = "עדכון בקשת מרשם";
            this.toolStripButton_PrescriptionEdit.Click += new System.EventHandler(this.toolStripButton_PrescriptionEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton_PrescriptionDel
            // 
            this.toolStripButton_PrescriptionDel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_PrescriptionDel.Image")));
            this.toolStripButton_PrescriptionDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_PrescriptionDel.Name = "toolStripButton_PrescriptionDel";
            this.toolStripButton_PrescriptionDel.Size = new System.Drawing.Size(111, 28);
            this.toolStripButton_PrescriptionDel.Text = "מחיקת בקשה";
            this.toolStripButton_PrescriptionDel.Click += new System.EventHandler(this.toolStripButton_PrescriptionDel_Click);
            // 
            // toolStripButton_Refresh
            // 
            this.toolStripButton_Refresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton_Refresh.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripButton_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Refresh.Image")));
            this.toolStripButton_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_Refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolStripButton_Refresh.Click += new System.EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 31);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(724, 184);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            // 
            // panelPrescriptions
            // 
            this.panelPrescriptions.Controls.Add(this.dataGridView1);
            this.panelPrescriptions.Controls.Add(this.toolStrip2);
            this.panelPrescriptions.Controls.Add(this.toolStrip1);
            this.panelPrescriptions.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPrescriptions.Location = new System.Drawing.Point(373, 29);
            this.panelPrescriptions.Name = "panelPrescriptions";
            this.panelPrescriptions.Size = new System.Drawing.Size(724, 246);
            this.panelPrescriptions.TabIndex = 4;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_StartPrescriptionPrepare});
            this.toolStrip2.Location = new System.Drawing.Point(0, 215);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(724, 31);
            this.toolStrip2.TabIndex = 4;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton_StartPrescriptionPrepare
            // 
            this.toolStripButton_StartPrescriptionPrepare.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_StartPrescriptionPrepare.Image")));
            this.toolStripButton_StartPrescriptionPrepare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_StartPrescriptionPrepare.Name = "toolStripButton_StartPrescriptionPrepare";
            this.toolStripButton_StartPrescriptionPrepare.Size = new System.Drawing.Size(136, 28);
            this.toolStripButton_StartPrescriptionPrepare.Text = "החל בקשת מרשם";
            this.toolStripButton_StartPrescriptionPrepare.Click += new System.EventHandler(this.toolStripButton_StartPrescriptionPrepare_Click);
            // 
            // timerBlinkRefresh
            // 
            this.timerBlinkRefresh.Interval = 500;
            this.timerBlinkRefresh.Tick += new System.EventHandler(this.timerBlinkRefresh_Tick);
            // 
            // uC_ProtocolMedicines1
            // 
            this.uC_ProtocolMedicines1.BackColor = System.Drawing.Color.White;
            this.uC_ProtocolMedicines1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ProtocolMedicines1.Location = new System.Drawing.Point(0, 29);
            this.uC_ProtocolMedicines1.Name = "uC_ProtocolMedicines1";
            this.uC_ProtocolMedicines1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ProtocolMedicines1.Size = new System.Drawing.Size(373, 246);
            this.uC_ProtocolMedicines1.TabIndex = 0;
            this.uC_ProtocolMedicines1.Leave += new System.EventHandler(this.uC_ProtocolMedicines1_Leave);
            // 
            // UC_Prescriptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uC_ProtocolMedicines1);
            this.Controls.Add(this.panelPrescriptions);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "UC_Prescriptions";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1097, 275);
            this.Load += new System.EventHandler(this.UC_Prescriptions_Load);
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panelPrescriptions.ResumeLayout(false);
            this.panelPrescriptions.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panelPrescriptions;
        private System.Windows.Forms.ToolStripButton toolStripButton_PrescriptionAdd;
        private System.Windows.Forms.ToolStripButton toolStripButton_PrescriptionEdit;
        private UC_ProtocolMedicines uC_ProtocolMedicines1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Refresh;
        public System.Windows.Forms.Timer timerBlinkRefresh;
        private System.Windows.Forms.ToolStripButton toolStripButton_PrescriptionDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton_StartPrescriptionPrepare;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
