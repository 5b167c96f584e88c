namespace Rentavel.UserControls
{
    partial class UC_EstimatesFUNC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_EstimatesFUNC));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelActionName = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelInstructs = new System.Windows.Forms.ToolStripLabel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_AddNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripRem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.הוסףהערהToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStripRem.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelActionName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(605, 42);
            this.panel1.TabIndex = 0;
            // 
            // labelActionName
            // 
            this.labelActionName.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelActionName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelActionName.Location = new System.Drawing.Point(359, 0);
            this.labelActionName.Name = "labelActionName";
            this.labelActionName.Size = new System.Drawing.Size(246, 42);
            this.labelActionName.TabIndex = 0;
            this.labelActionName.Text = "labelActionName";
            this.labelActionName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelInstructs});
            this.toolStrip1.Location = new System.Drawing.Point(0, 42);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(605, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabelInstructs
            // 
            this.toolStripLabelInstructs.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripLabelInstructs.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabelInstructs.Name = "toolStripLabelInstructs";
            this.toolStripLabelInstructs.Size = new System.Drawing.Size(389, 22);
            this.toolStripLabelInstructs.Text = "לחץ בלחצן הימני בעכבר על הסעיף הרצוי לאפשרויות נוספות";
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.treeView1.Location = new System.Drawing.Point(55, 125);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(521, 368);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_AddNew,
            this.toolStripMenuItem_Update,
            this.ToolStripMenuItem_Del});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(200, 82);
            // 
            // toolStripMenuItem_AddNew
            // 
            this.toolStripMenuItem_AddNew.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_AddNew.Image")));
            this.toolStripMenuItem_AddNew.Name = "toolStripMenuItem_AddNew";
            this.toolStripMenuItem_AddNew.Size = new System.Drawing.Size(199, 26);
            this.toolStripMenuItem_AddNew.Text = "הוסף אפשרות מתחת";
            this.toolStripMenuItem_AddNew.Click += new System.EventHandler(this.toolStripMenuItem_AddNew_Click);
            // 
            // toolStripMenuItem_Update
            // 
            this.toolStripMenuItem_Update.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_Update.Image")));
            this.toolStripMenuItem_Update.Name = "toolStripMenuItem_Update";
            this.toolStripMenuItem_Update.Size = new System.Drawing.Size(199, 26);
            this.toolStripMenuItem_Update.Text = "עדכן אפשרות נוכחית";
            this.toolStripMenuItem_Update.Click += new System.EventHandler(this.toolStripMenuItem_Update_Click);
            // 
            // ToolStripMenuItem_Del
            // 
            this.ToolStripMenuItem_Del.Image = global::Rentavel.Properties.Resources.Actions_edit_delete_iconX24;
            this.ToolStripMenuItem_Del.Name = "ToolStripMenuItem_Del";
            this.ToolStripMenuItem_Del.Size = new System.Drawing.Size(199, 26);
            this.ToolStripMenuItem_Del.Text = "מחיקת אפשרות נוכחית";
            this.ToolStripMenuItem_Del.Click += new System.EventHandler(this.ToolStripMenuItem_Del_Click);
            // 
            // contextMenuStripRem
            // 
            this.contextMenuStripRem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.הוסףהערהToolStripMenuItem});
            this.contextMenuStripRem.Name = "contextMenuStripRem";
            this.contextMenuStripRem.Size = new System.Drawing.Size(134, 26);
            // 
            // הוסףהערהToolStripMenuItem
            // 
            this.הוסףהערהToolStripMenuItem.Image = global::Rentavel.Properties.Resources.note_16;
            this.הוסףהערהToolStripMenuItem.Name = "הוסףהערהToolStripMenuItem";
            this.הוסףהערהToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.הוסףהערהToolStripMenuItem.Text = "הוסף הערה";
            this.הוסףהערהToolStripMenuItem.Click += new System.EventHandler(this.הוסףהערהToolStripMenuItem_Click);
            // 
            // UC_EstimatesFUNC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "UC_EstimatesFUNC";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(605, 572);
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStripRem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AddNew;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Update;
        private System.Windows.Forms.ToolStripLabel toolStripLabelInstructs;
        private System.Windows.Forms.Label labelActionName;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Del;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripRem;
        private System.Windows.Forms.ToolStripMenuItem הוסףהערהToolStripMenuItem;
    }
}
