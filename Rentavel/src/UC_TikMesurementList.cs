namespace Rentavel
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class UC_TikMesurementList : UserControl
    {
        private SqlConnection CN;
        private SlimGrid.ClassGrids CG;
        private Panel panel1;
        private Label labelTitle;
        private Panel panel3;
        private Panel panel6;
        private Label label2;
        private Panel panel4;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton5;
        private DataGridView dataGridViewTikSubMeasurements;
        private ToolStripButton toolStripButton1;
        private GroupBox groupBox1;
        private CheckedListBox checkedListBox_SOG_Measurements;
        private CheckBox checkBox_CheckAll_SogMesurements;
        private Label label1;
        private Label labelRecs;
        private Label label4;
        private Label label3;
        private CheckBox checkBox_CheckAll_SogSubMesurements;
        private CheckedListBox checkedListBox_SOG_SubMeasurements;
        private IContainer components = null;
        private string ID = "";
        private string ADM_NU = "";
        private byte Dep_Treat = 0;
        private bool TikLocked = false;
        private bool FirstLoad = false;
        private string TikLabel = "";

        public UC_TikMesurementList()
        {
            this.InitializeComponent();
        }

        private void checkBox_CheckAll_SogMesurements_CheckedChanged(object sender, EventArgs e)
        {
            ClassPubVars.SlimCLB.CheckedListBox_CheckItems(this.checkedListBox_SOG_Measurements, this.checkBox_CheckAll_SogMesurements.Checked);
            this.GetSelectedSugSubMesurements();
        }

        private void checkBox_CheckAll_SogSubMesurements_CheckedChanged(object sender, EventArgs e)
        {
            ClassPubVars.SlimCLB.CheckedListBox_CheckItems(this.checkedListBox_SOG_SubMeasurements, this.checkBox_CheckAll_SogSubMesurements.Checked);
            this.LoadTikMeasurements();
        }

        private void checkedListBox_SOG_Measurements_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void checkedListBox_SOG_Measurements_SelectedValueChanged(object sender, EventArgs e)
        {
            this.GetSelectedSugSubMesurements();
        }

        private void checkedListBox_SOG_SubMeasurements_SelectedValueChanged(object sender, EventArgs e)
        {
            this.LoadTikMeasurements();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Doubles single quotes so ID and ADM_NU can sit inside quoted SQL literals; null becomes
        /// an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void GetSelectedSugSubMesurements()
        {
            string checkedItesFromCheckListBox = ClassPubVars.SlimCLB.GetCheckedItesFromCheckListBox(this.checkedListBox_SOG_Measurements, "Value", "");
            if (checkedItesFromCheckListBox != "")
            {
                // The display value joins both codes with a dash so LoadTikMeasurements can split
                // it back into a pair condition.
                ClassPubVars.CDB.CheckedListBoxFill(this.CN, "select CodeMeasure,SubMeasureName, CONVERT(varchar(10), CodeMeasure) + '-' + CONVERT(varchar(10), CodeSubMeasure) as CodeMeasureAndSub from SOG_SubMeasurements Where CodeMeasure in (" + checkedItesFromCheckListBox + ") order by CodeMeasure,CodeSubMeasure asc", "SubMeasureName", "CodeMeasureAndSub", this.checkedListBox_SOG_SubMeasurements);
            }
            else
            {
                // The always-false condition clears the subtype list while keeping its columns
                // bound.
                ClassPubVars.CDB.CheckedListBoxFill(this.CN, "select * from SOG_SubMeasurements where (1<>1)", "SubMeasureName", "CodeMeasure", this.checkedListBox_SOG_SubMeasurements);
            }
            // If the box was unchecked this raises its own CheckedChanged and a reload, so the
            // grid may load twice; the explicit check below covers the case where it was already
            // true.
            this.checkBox_CheckAll_SogSubMesurements.Checked = true;
            ClassPubVars.SlimCLB.CheckedListBox_CheckItems(this.checkedListBox_SOG_SubMeasurements, true);
            this.LoadTikMeasurements();
        }

        /// <summary>
        /// Must be called once before the control is used; it creates the connection and grid
        /// helper that every load depends on.
        /// </summary>
        public void initControl(string _ID, string _ADM_NU, byte _Dep_Treat, bool _TikLocked, string _TikLabel)
        {
            this.ID = _ID;
            this.ADM_NU = _ADM_NU;
            this.Dep_Treat = _Dep_Treat;
            this.TikLocked = _TikLocked;
            this.TikLabel = _TikLabel;
            base.Dock = DockStyle.Fill;
            this.CN = new SqlConnection(ClassPubVars.ConnStr);
            this.CG = new SlimGrid.ClassGrids("he", ClassPubVars.CompName, (byte[])null, "Text");
            this.FirstLoad = true;
            // Runs before the type list is filled, so both filters are empty and the grid starts
            // empty; checking "all" below then fills the subtypes and reloads.
            this.LoadTikMeasurements();
            this.dataGridViewTikSubMeasurements.Dock = DockStyle.Fill;
            this.dataGridViewTikSubMeasurements.Dock = DockStyle.Fill;
            ClassPubVars.CDB.CheckedListBoxFill(this.CN, "select * from SOG_Measurements order by Code asc", "Name", "Code", this.checkedListBox_SOG_Measurements);
            // Setting this to true raises CheckedChanged, which checks every type, fills the
            // subtypes and loads the grid. If the box is already checked no event fires.
            this.checkBox_CheckAll_SogMesurements.Checked = true;
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.checkBox_CheckAll_SogMesurements = new CheckBox();
            this.checkedListBox_SOG_Measurements = new CheckedListBox();
            this.labelTitle = new Label();
            this.panel3 = new Panel();
            this.dataGridViewTikSubMeasurements = new DataGridView();
            this.toolStrip1 = new ToolStrip();
            this.panel6 = new Panel();
            this.label2 = new Label();
            this.panel4 = new Panel();
            this.labelRecs = new Label();
            this.label4 = new Label();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.checkBox_CheckAll_SogSubMesurements = new CheckBox();
            this.label3 = new Label();
            this.checkedListBox_SOG_SubMeasurements = new CheckedListBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewTikSubMeasurements).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x389, 0xcf);
            this.panel1.TabIndex = 1;
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBox_CheckAll_SogSubMesurements);
            this.groupBox1.Controls.Add(this.checkBox_CheckAll_SogMesurements);
            this.groupBox1.Controls.Add(this.checkedListBox_SOG_Measurements);
            this.groupBox1.Controls.Add(this.checkedListBox_SOG_SubMeasurements);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.groupBox1.Location = new Point(0, 0x18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x389, 0xb7);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "סינון";
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.label1.Location = new Point(730, 0x2f);
            this.label1.Name = "label1";
            this.label1.Size = new Size(150, 0x10);
            this.label1.TabIndex = 4;
            this.label1.Text = "לפי סוגי מדידה נבחרים :";
            this.checkBox_CheckAll_SogMesurements.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_CheckAll_SogMesurements.AutoSize = true;
            this.checkBox_CheckAll_SogMesurements.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            this.checkBox_CheckAll_SogMesurements.Location = new Point(0x2c5, 0x1c);
            this.checkBox_CheckAll_SogMesurements.Name = "checkBox_CheckAll_SogMesurements";
            this.checkBox_CheckAll_SogMesurements.Size = new Size(15, 14);
            this.checkBox_CheckAll_SogMesurements.TabIndex = 2;
            this.checkBox_CheckAll_SogMesurements.UseVisualStyleBackColor = true;
            this.checkBox_CheckAll_SogMesurements.CheckedChanged += new EventHandler(this.checkBox_CheckAll_SogMesurements_CheckedChanged);
            this.checkedListBox_SOG_Measurements.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkedListBox_SOG_Measurements.CheckOnClick = true;
            this.checkedListBox_SOG_Measurements.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            this.checkedListBox_SOG_Measurements.FormattingEnabled = true;
            this.checkedListBox_SOG_Measurements.Location = new Point(0x223, 0x2f);
            this.checkedListBox_SOG_Measurements.Name = "checkedListBox_SOG_Measurements";
            this.checkedListBox_SOG_Measurements.Size = new Size(0xb3, 130);
            this.checkedListBox_SOG_Measurements.TabIndex = 1;
            this.checkedListBox_SOG_Measurements.SelectedValueChanged += new EventHandler(this.checkedListBox_SOG_Measurements_SelectedValueChanged);
            this.labelTitle.BackColor = Color.PaleTurquoise;
            this.labelTitle.Dock = DockStyle.Top;
            this.labelTitle.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.labelTitle.Location = new Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(0x389, 0x18);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "מדידות שבוצעו בתיק";
            this.labelTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.panel3.Controls.Add(this.dataGridViewTikSubMeasurements);
            this.panel3.Controls.Add(this.toolStrip1);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 0xcf);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x389, 0x148);
            this.panel3.TabIndex = 3;
            this.dataGridViewTikSubMeasurements.BackgroundColor = Color.White;
            this.dataGridViewTikSubMeasurements.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTikSubMeasurements.Location = new Point(0xfc, 0x2f);
            this.dataGridViewTikSubMeasurements.Name = "dataGridViewTikSubMeasurements";
            this.dataGridViewTikSubMeasurements.Size = new Size(0x198, 0xfe);
            this.dataGridViewTikSubMeasurements.TabIndex = 6;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(0x18, 0x18);
            ToolStripItemCollection items = this.toolStrip1.Items;
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this.toolStripButton5, this.toolStripButton1 };
            items.AddRange(toolStripItems);
            this.toolStrip1.Location = new Point(0, 0x19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x389, 0x1f);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            this.panel6.Controls.Add(this.label2);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0x389, 0x19);
            this.panel6.TabIndex = 3;
            this.label2.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.label2.Dock = DockStyle.Top;
            this.label2.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x389, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "סינון מדידות";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.panel4.Controls.Add(this.labelRecs);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 0x217);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x389, 0x22);
            this.panel4.TabIndex = 4;
            this.labelRecs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelRecs.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.labelRecs.Location = new Point(0x2fb, 10);
            this.labelRecs.Name = "labelRecs";
            this.labelRecs.Size = new Size(0x36, 0x11);
            this.labelRecs.TabIndex = 1;
            this.labelRecs.Text = "0";
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x333, 10);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x44, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "סה\"כ שורות :";
            this.toolStripButton5.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton5.Image = Rentavel.Properties.Resources.Apps_printer_icon;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(0x49, 0x1c);
            this.toolStripButton5.Text = "הדפסה";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = Rentavel.Properties.Resources.refresh_icon;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x1c, 0x1c);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "רענן";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.checkBox_CheckAll_SogSubMesurements.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_CheckAll_SogSubMesurements.AutoSize = true;
            this.checkBox_CheckAll_SogSubMesurements.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            this.checkBox_CheckAll_SogSubMesurements.Location = new Point(280, 0x1a);
            this.checkBox_CheckAll_SogSubMesurements.Name = "checkBox_CheckAll_SogSubMesurements";
            this.checkBox_CheckAll_SogSubMesurements.Size = new Size(15, 14);
            this.checkBox_CheckAll_SogSubMesurements.TabIndex = 3;
            this.checkBox_CheckAll_SogSubMesurements.UseVisualStyleBackColor = true;
            this.checkBox_CheckAll_SogSubMesurements.CheckedChanged += new EventHandler(this.checkBox_CheckAll_SogSubMesurements_CheckedChanged);
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.label3.Location = new Point(0x12e, 0x33);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0xac, 0x10);
            this.label3.TabIndex = 5;
            this.label3.Text = "לפי תת סוגי מדידה נבחרים :";
            this.checkedListBox_SOG_SubMeasurements.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkedListBox_SOG_SubMeasurements.CheckOnClick = true;
            this.checkedListBox_SOG_SubMeasurements.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            this.checkedListBox_SOG_SubMeasurements.FormattingEnabled = true;
            this.checkedListBox_SOG_SubMeasurements.Location = new Point(0x38, 0x2f);
            this.checkedListBox_SOG_SubMeasurements.Name = "checkedListBox_SOG_SubMeasurements";
            this.checkedListBox_SOG_SubMeasurements.Size = new Size(240, 130);
            this.checkedListBox_SOG_SubMeasurements.TabIndex = 0;
            this.checkedListBox_SOG_SubMeasurements.SelectedValueChanged += new EventHandler(this.checkedListBox_SOG_SubMeasurements_SelectedValueChanged);
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.panel1);
            base.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            base.Name = "UC_TikMesurementList";
            base.RightToLeft = RightToLeft.Yes;
            base.Size = new Size(0x389, 0x239);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)this.dataGridViewTikSubMeasurements).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            base.ResumeLayout(false);
        }

        public void LoadTikMeasurements()
        {
            // Filter events fire while the designer and initControl set up the lists; until
            // initControl has created CN and CG this guard keeps the query from running against
            // null objects.
            if (this.FirstLoad)
            {
                // The RIGHT OUTER JOIN keeps every Measurements row of this ID and admission even
                // when it has no sub-measurement rows, but the CodeMeasure filters added below
                // then drop those rows, since their SubMeasurements columns are null.
                string str = "SELECT     dbo.Measurements.RecNum, dbo.Measurements.MeasureNum, dbo.SubMeasurements.CodeMeasure,dbo.Measurements.CreateDateTime,\r\n                         dbo.Measurements.UserNum,  dbo.Users.UserFullName, dbo.SOG_DEPARTMENT.NAME AS DepartmentName, dbo.SOG_Measurements.Name AS MeasureName,\r\n                         dbo.SubMeasurements.LineNum, dbo.SubMeasurements.CodeSubMeasure, dbo.SOG_SubMeasurements.SubMeasureName,\r\n                         dbo.SubMeasurements.MeasureValue, dbo.SOG_SubMeasurements.UpperValue, dbo.SOG_SubMeasurements.LowerValue, dbo.SubMeasurements.Rem\r\nFROM            dbo.SOG_SubMeasurements INNER JOIN\r\n                         dbo.SubMeasurements ON dbo.SOG_SubMeasurements.CodeMeasure = dbo.SubMeasurements.CodeMeasure AND \r\n                         dbo.SOG_SubMeasurements.CodeSubMeasure = dbo.SubMeasurements.CodeSubMeasure RIGHT OUTER JOIN\r\n                         dbo.Measurements ON dbo.SubMeasurements.MeasureNum = dbo.Measurements.MeasureNum AND \r\n                         dbo.SubMeasurements.ADM_NU = dbo.Measurements.ADM_NU AND dbo.SubMeasurements.ID = dbo.Measurements.ID LEFT OUTER JOIN\r\n                         dbo.Users ON dbo.Measurements.UserNum = dbo.Users.UserNum LEFT OUTER JOIN\r\n                         dbo.SOG_DEPARTMENT ON dbo.Measurements.DEP_TREATING = dbo.SOG_DEPARTMENT.CODE LEFT OUTER JOIN\r\n                         dbo.SOG_Measurements ON dbo.SubMeasurements.CodeMeasure = dbo.SOG_Measurements.Code\r\n                         Where dbo.Measurements.ID='" + EscapeSql(this.ID) + "' And dbo.Measurements.ADM_NU ='" + EscapeSql(this.ADM_NU) + "'";
                string str2 = ClassPubVars.SlimCLB.GetCheckedItesFromCheckListBox(this.checkedListBox_SOG_Measurements, "Value", "");
                if (str2 != "")
                {
                    str = str + " And (dbo.SubMeasurements.CodeMeasure in (" + str2 + "))";
                }
                else
                {
                    // With no measurement type checked, this clause matches nothing, so the grid
                    // comes back empty instead of unfiltered.
                    str = str + " And (dbo.SubMeasurements.CodeMeasure=-1)";
                }
                string str3 = ClassPubVars.SlimCLB.GetCheckedItesFromCheckListBox(this.checkedListBox_SOG_SubMeasurements, "Value", "");
                if (str3 != "")
                {
                    // Each checked sub-item value has the form "CodeMeasure-CodeSubMeasure", for
                    // example "3-2", and is turned into a condition on both columns, because a
                    // sub-measure code alone is not unique across measurement types.
                    string sqlQueryFromStrWithDelimetorInMiddle = ClassPubVars.CSF.GetSqlQueryFromStrWithDelimetorInMiddle(str3, "-", ",", "SubMeasurements.CodeMeasure", "SubMeasurements.CodeSubMeasure");
                    str = str + " And (" + sqlQueryFromStrWithDelimetorInMiddle + ")";
                }
                else
                {
                    // No checked subtype gives an empty result, the same rule as for the type
                    // filter.
                    str = str + " And (dbo.SubMeasurements.CodeMeasure=-1)";
                }
                // Newest measurement first; within one measurement the lines keep their entry
                // order.
                str = str + " Order by dbo.Measurements.CreateDateTime DESC,dbo.SubMeasurements.LineNum ASC";
                this.CG.FontSize = 9f;
                this.CG.GridFillDataSqlServr(this.dataGridViewTikSubMeasurements, this.CN, str, false, false);
                ClassPubVars.CDGS.ChangeSubMEsurementsStyle(this.dataGridViewTikSubMeasurements);
                // These columns are still needed by the query and styling but are hidden from
                // staff; renaming them in the SELECT throws here.
                this.dataGridViewTikSubMeasurements.Columns["MeasureNum"].Visible = false;
                this.dataGridViewTikSubMeasurements.Columns["CodeMeasure"].Visible = false;
                this.dataGridViewTikSubMeasurements.Columns["UserNum"].Visible = false;
                this.dataGridViewTikSubMeasurements.Columns["CodeSubMeasure"].Visible = false;
                this.dataGridViewTikSubMeasurements.Columns["LineNum"].Visible = false;
                this.dataGridViewTikSubMeasurements.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.dataGridViewTikSubMeasurements.Dock = DockStyle.Fill;
                // Row count includes the new-row placeholder if the grid allows adding rows.
                this.labelRecs.Text = this.dataGridViewTikSubMeasurements.Rows.Count.ToString();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.LoadTikMeasurements();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Uses display names, not codes, so the printed header lists the chosen subtypes in
            // readable form.
            string checkedItesFromCheckListBox = ClassPubVars.SlimCLB.GetCheckedItesFromCheckListBox(this.checkedListBox_SOG_SubMeasurements, "Display", "");
            // Landscape is switched on only for this print and reset afterwards because the
            // setting lives on a shared object.
            ClassPubVars.CG.PrintLandscape = true;
            ClassPubVars.CG.PrintGrid(this.dataGridViewTikSubMeasurements, ClassPubVars.CompName, this.labelTitle.Text, this.TikLabel, "מדידות מסוג : " + checkedItesFromCheckListBox, "", "", "", false, "show", true);
            ClassPubVars.CG.PrintLandscape = false;
        }
    }
}
