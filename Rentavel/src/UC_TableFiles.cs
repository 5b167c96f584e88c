/*
 * A WinForms user control that lists the files in one subfolder of a record's folder and lets the
 * user open them, create one from a template, or delete one. The subfolder is named by the table
 * track. initControls must run after construction: it stores the context, creates any missing
 * folders, fills the list and applies the lock. Every action builds its path as folder\track\item
 * text. Add and delete then refill the list through the same FillListViewWithFiles call that
 * initControls uses.
 */
namespace Rentavel
{
    using Rentavel.Properties;
    using SlimDbFunc;
    using SlimIOFiles;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class UC_TableFiles : UserControl
    {
        private SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);
        private ClassDB CDB = new ClassDB();
        private ClassFiles CF = new ClassFiles();
        private ClassGetFromDb CGFDB;
        private IContainer components = null;
        private string IdNum = "";
        private Panel panel1;
        private bool TikLocked = false;
        private string TikRefoeNum = "";
        private string TikFolder = "";
        private string TableDisplayName = "";
        private string PatientName = "";
        private string TableTrack = "";
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonDel;
        private ToolStripButton toolStripButtonNew;
        private ToolStripButton toolStripButtonOpen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Stays -1 until initControls supplies the caller's value.
        /// </summary>
        private int UserNum = -1;
        private Label labelTableDisplayName;
        private ListView listViewFiles;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;

        public UC_TableFiles()
        {
            this.InitializeComponent();
            this.CGFDB = new ClassGetFromDb(ClassPubVars.ConnStr);
        }

        /// <summary>
        /// Call this before any button is used, because TikFolder and TableTrack start empty. For
        /// example, TikFolder "C:\T1" with TableTrack "Forms" lists "C:\T1\Forms" and prepares the
        /// template folder TemplatesFolder\Forms.
        /// </summary>
        public void initControls(string _TableTrack, string _IdNum, string _TikRefoeNum, string _PatientName, string _TikFolder, string _TableDisplayName, bool _TikLocked, int _UserNum)
        {
            this.listViewFiles.Dock = DockStyle.Fill;
            this.TableTrack = _TableTrack;
            this.IdNum = _IdNum;
            this.TikRefoeNum = _TikRefoeNum;
            this.PatientName = _PatientName;
            this.TikFolder = _TikFolder;
            this.TableDisplayName = _TableDisplayName;
            this.TikLocked = _TikLocked;
            this.UserNum = _UserNum;
            this.labelTableDisplayName.Text = "טפסי : " + TableDisplayName;
            if (!Directory.Exists(this.TikFolder))
            {
                Directory.CreateDirectory(this.TikFolder);
            }
            if (!Directory.Exists(this.TikFolder + @"\" + this.TableTrack))
            {
                Directory.CreateDirectory(this.TikFolder + @"\" + this.TableTrack);
            }
            // Creates the template subfolder so that the folder handed to the New dialog exists
            // even before any template has been placed there.
            if (!Directory.Exists(ClassPubVars.TemplatesFolder + @"\" + this.TableTrack))
            {
                Directory.CreateDirectory(ClassPubVars.TemplatesFolder + @"\" + this.TableTrack);
            }
            this.CF.FillListViewWithFiles(this.listViewFiles, View.Details, this.TikFolder + @"\" + this.TableTrack, "", "");
            // Only New and Delete are disabled, so a locked record's files can still be opened.
            if (this.TikLocked)
            {
                this.toolStripButtonNew.Enabled = false;
                this.toolStripButtonDel.Enabled = false;
            }
        }

        private void listBoxFiles_DoubleClick(object sender, EventArgs e)
        {
            this.toolStripButtonOpen_Click(null, null);
        }

        /// <summary>
        /// Wired to the list in InitializeComponent, so a double-click behaves like the Open
        /// button. The null arguments are harmless because the Open handler never reads them.
        /// </summary>
        private void listViewFiles_DoubleClick(object sender, EventArgs e)
        {
            this.toolStripButtonOpen_Click(null, null);
        }

        private void toolStripButtonDel_Click(object sender, EventArgs e)
        {
            // Only the first selected item is acted on, even when several are selected.
            if (this.listViewFiles.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("האם ברוצונך למחוק קובץ זה ?", "מחיקת קובץ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    string path = this.TikFolder + @"\" + this.TableTrack + @"\" + this.listViewFiles.SelectedItems[0].Text;
                    // A file that is already gone is skipped without error, and the list is still
                    // refreshed so that its entry disappears.
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    this.CF.FillListViewWithFiles(this.listViewFiles, View.Details, this.TikFolder + @"\" + this.TableTrack, "", "");
                }
            }
        }

        /// <summary>
        /// The dialog gets the template folder and the destination folder. On OK, its chosen
        /// DestTemplateFile is copied to DestFile, the copy is opened, and the list is refilled.
        /// File.Copy throws if DestFile already exists, because overwrite is not requested.
        /// </summary>
        private void toolStripButtonNew_Click(object sender, EventArgs e)
        {
            FormFileAddUp up = new FormFileAddUp("Add", ClassPubVars.TemplatesFolder + @"\" + this.TableTrack, this.TikFolder + @"\" + this.TableTrack);
            up.ShowDialog();
            if (up.DialogResult == DialogResult.OK)
            {
                File.Copy(up.DestTemplateFile, up.DestFile);
                while (!File.Exists(up.DestFile))
                {
                }
                this.CF.OpenFile(up.DestFile);
                this.CF.FillListViewWithFiles(this.listViewFiles, View.Details, this.TikFolder + @"\" + this.TableTrack, "", "");
            }
        }

        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            // With nothing selected, the method does nothing.
            if (this.listViewFiles.SelectedItems.Count > 0)
            {
                string fileName = this.TikFolder + @"\" + this.TableTrack + @"\" + this.listViewFiles.SelectedItems[0].Text;
                this.CF.OpenFile(fileName);
            }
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
        /// Docking follows the order in which controls are added. The label docks at the top, the
        /// toolbar keeps its default top docking beneath it, and the panel docks at the bottom. The
        /// list, added first, then fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.labelTableDisplayName = new Label();
            this.toolStripButtonOpen = new ToolStripButton();
            this.toolStripButtonNew = new ToolStripButton();
            this.toolStripButtonDel = new ToolStripButton();
            this.listViewFiles = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 0x1d8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x2dd, 0x25);
            this.panel1.TabIndex = 0;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(20, 20);
            ToolStripItemCollection items = this.toolStrip1.Items;
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this.toolStripButtonOpen, this.toolStripSeparator1, this.toolStripButtonNew, this.toolStripSeparator2, this.toolStripButtonDel };
            items.AddRange(toolStripItems);
            this.toolStrip1.Location = new Point(0, 0x1c);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x2dd, 0x1b);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x1b);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x1b);
            this.labelTableDisplayName.Dock = DockStyle.Top;
            this.labelTableDisplayName.Font = new Font("Arial", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0xb1);
            this.labelTableDisplayName.Location = new Point(0, 0);
            this.labelTableDisplayName.Name = "labelTableDisplayName";
            this.labelTableDisplayName.Size = new Size(0x2dd, 0x1c);
            this.labelTableDisplayName.TabIndex = 0x1b;
            this.labelTableDisplayName.Text = "label54";
            this.labelTableDisplayName.TextAlign = ContentAlignment.MiddleCenter;
            this.toolStripButtonOpen.Image = Resources.page_search;
            this.toolStripButtonOpen.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Size = new Size(0x40, 0x18);
            this.toolStripButtonOpen.Text = "פתח";
            this.toolStripButtonOpen.ToolTipText = "פתח";
            this.toolStripButtonOpen.Click += new EventHandler(this.toolStripButtonOpen_Click);
            this.toolStripButtonNew.Image = Resources.page_add2;
            this.toolStripButtonNew.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new Size(0x40, 0x18);
            this.toolStripButtonNew.Text = "חדש";
            this.toolStripButtonNew.ToolTipText = "הפק חדש";
            this.toolStripButtonNew.Click += new EventHandler(this.toolStripButtonNew_Click);
            this.toolStripButtonDel.Image = Resources.page_delete;
            this.toolStripButtonDel.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonDel.Name = "toolStripButtonDel";
            this.toolStripButtonDel.Size = new Size(0x3f, 0x18);
            this.toolStripButtonDel.Text = "מחק";
            this.toolStripButtonDel.ToolTipText = "מחק מסומנים";
            this.toolStripButtonDel.Click += new EventHandler(this.toolStripButtonDel_Click);
            ListView.ColumnHeaderCollection columns = this.listViewFiles.Columns;
            ColumnHeader[] headerArray1 = new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3 };
            columns.AddRange(headerArray1);
            this.listViewFiles.Dock = DockStyle.Fill;
            this.listViewFiles.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            this.listViewFiles.Location = new Point(0, 0x37);
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.RightToLeftLayout = true;
            this.listViewFiles.Size = new Size(0x2dd, 0x1a1);
            this.listViewFiles.TabIndex = 0x1c;
            this.listViewFiles.UseCompatibleStateImageBehavior = false;
            this.listViewFiles.View = View.Details;
            this.listViewFiles.DoubleClick += new EventHandler(this.listViewFiles_DoubleClick);
            this.columnHeader1.Text = "שם קובץ           ";
            this.columnHeader1.Width = 380;
            this.columnHeader2.Text = "תאריך שינוי            ";
            this.columnHeader2.Width = 0xb0;
            this.columnHeader3.Text = "גודל      ";
            this.columnHeader3.Width = 0x8d;
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.listViewFiles);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.labelTableDisplayName);
            base.Name = "UC_TableFiles";
            base.RightToLeft = RightToLeft.Yes;
            base.Size = new Size(0x2dd, 0x1fd);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
