using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Rentavel.Forms;


namespace Rentavel.UserControls
{
    public partial class UC_EstimatesFUNC : UserControl
    {
        string MyAction = "";
        string ConnStr = "";
        string SogEstimatesTable = "";
        byte SogEstimates = 0;
        string EstimateDescription = "";
        public string EstimateSelectedCodes = "";
        bool ExpandAll = false;
        string TikEstimatesTable = "";
        //PatientID
        string ID = "";
        string PatientName = "";
        string ADM_NUM = "";
        int EstimateNum=0;
        //----------------------
        SqlConnection CN = new SqlConnection();
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();
        Font NodeFontInit = null;

        public UC_EstimatesFUNC()
        {
            InitializeComponent();
        }
        public void initControl(string myAction, string connStr, byte sogEstimates,
                             string estimateDescription, bool expandAll,
                             string _ID,string _PatientName,string _ADM_NUM,int _EstimateNum)
        {
            MyAction = myAction;
            ConnStr = connStr;
            SogEstimates = sogEstimates;
            EstimateDescription = estimateDescription;
            ExpandAll = expandAll;

            CN.ConnectionString = ConnStr;
            ID = _ID;
            PatientName=_PatientName;
            ADM_NUM=_ADM_NUM;
            EstimateNum = _EstimateNum;
            // The tree's designer font is captured here. AfterCheck builds its bold and regular
            // fonts from this field, so it must be set before any node is checked.
            NodeFontInit = treeView1.Font;
            ControlChanges();
            SogEstimatesTable = ClassPubVars.CDGS.GetSog_Estimate_Table(SogEstimates);
            TikEstimatesTable = ClassPubVars.CDGS.GetTikEstimateTable(SogEstimates);
            treeView1.RightToLeftLayout = true;
            treeView1.ShowPlusMinus = true;
            treeView1.Dock = DockStyle.Fill;
            // The tree has to be built before GetValuesToTreeView runs, since the saved values are
            // applied to the nodes that exist at that point.
            LoadTreeView();
            GetValuesToTreeView();
            this.Dock = DockStyle.Fill;
        }

        private void ControlChanges()
        {
            //פעולה
            if (MyAction == "Set")
            { labelActionName.Text = "פעולה : עריכת סעיפים באומדן"; }
            else if (MyAction == "Add")
            { labelActionName.Text = "פעולה : הוספת אומדן"; }
            else if (MyAction == "Up")
            { labelActionName.Text = "פעולה : עדכון אומדן"; }
            else if (MyAction == "Show")
            { labelActionName.Text = "הצגת סעיפי אומדן נוכחי"; }
            switch (MyAction)
            {
                case "Set": //ערירת אומדן
                    toolStripLabelInstructs.Text = "לחץ בלחצן הימני בעכבר על הסעיף הרצוי לאפשרויות נוספות";
                    // Set and Show modes hide check boxes. Check marks, and so the bolding from
                    // AfterCheck, occur only in Add and Up modes or when saved values are applied.
                    treeView1.CheckBoxes = false;
                    break;

                case "Add": //הוספת אומדן
                    toolStripLabelInstructs.Text = "יש לסמן סעיף /ים נבחרים , לחצן ימני בעכבר על סעיף ניתן להוסיף הערה נוספת (רק לסעיף שאין לו תת סעיפים) .";
                    treeView1.CheckBoxes = true;
                    break;

                case "Up": //עדכון אומדן
                    toolStripLabelInstructs.Text = "יש לסמן סעיף /ים נבחרים , לחצן ימני בעכבר על סעיף ניתן להוסיף הערה נוספת (רק לסעיף שאין לו תת סעיפים) .";
                    treeView1.CheckBoxes = true;
                    break;

                case "Show": //הצגת אומדן נוכחי
                    toolStripLabelInstructs.Text = "";
                    treeView1.CheckBoxes = false;
                    break;
            }
        }

        //Tree
        private void LoadTreeView()
        {
            // Clearing first lets an edit dialog reload the whole tree without duplicating nodes.
            if (treeView1.Nodes.Count > 0) treeView1.Nodes.Clear();
            TreeNode tn = new TreeNode();
            // The root's Tag "0" matches the ParentCode of top-level rows, so the first query
            // fetches the first level. The root itself is never collected as a checked code,
            // because the scan starts at its children.
            tn.Tag = "0";
            tn.Text = EstimateDescription;
            FillSogEstimates_ToTreeView(tn, "0");
            treeView1.Nodes.Add(tn);
            if (ExpandAll) treeView1.ExpandAll();
            treeView1.Focus(); //new focus for moving nodes with keyboard
        }

        private void GetValuesToTreeView()
        {
            // Add mode starts from an empty selection. Up and Show modes load the ticks saved for
            // this patient, admission and estimate number.
            if (MyAction == "Up")
            {
                ClassPubVars.CDGS.GetEstimate_Functional_ToTreeView(treeView1, ClassPubVars.ConnStr, TikEstimatesTable, ID, ADM_NUM, EstimateNum);
            }
            else if (MyAction == "Show")
            {
                ClassPubVars.CDGS.GetEstimate_Functional_ToTreeView(treeView1, ClassPubVars.ConnStr, TikEstimatesTable, ID, ADM_NUM, EstimateNum);
                // This must run after the saved values are loaded, because it keeps only nodes
                // whose font was set while those values were applied.
                RemoveNodesNotEfected(treeView1.Nodes[0]);
            }
        }
        private void FillSogEstimates_ToTreeView(TreeNode tnParent, string parentCode)
        {
            // Sorting by Code keeps siblings in code order. A deleted last sibling therefore stays
            // consistent with what is shown.
            string ComStr = "select * from " + SogEstimatesTable + " Where ParentCode=@ParentCode Order by Code";
            // This local connection hides the CN field. Each recursion level opens its own
            // connection and keeps it open until its reader has been read through, so the number
            // of open connections grows with the tree's depth.
            SqlConnection CN = new SqlConnection(ConnStr);
            CN.Open();
            SqlCommand cmd = new SqlCommand(ComStr, CN);
            cmd.Parameters.AddWithValue("@ParentCode", parentCode);
            SqlDataReader dr = cmd.ExecuteReader();
            string Code = "";
            string Name = "";
            string PCode = "";
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    Code = "";
                    if (dr["Code"] != DBNull.Value) { Code = dr["Code"].ToString(); }
                    Name = "";
                    if (dr["Name"] != DBNull.Value) { Name = dr["Name"].ToString(); }
                    PCode = "";
                    if (dr["ParentCode"] != DBNull.Value) { PCode = dr["ParentCode"].ToString(); }
                    // Rows with an empty or null Code are skipped, and so are their children.
                    if (Code != "")
                    {
                        TreeNode tn = new TreeNode();
                        tn.Tag = Code;// ID
                        tn.Text = Name;
                        tnParent.Nodes.Add(tn);

                        //Recursion ,cheking  if pathcode has children and send as childnode to myself for checking next child
                        if (CDB.CheckIfTableHasRowsByCondition(this.CN, SogEstimatesTable, ("ParentCode='" + Code.Replace("'", "''") + "'")))
                        {
                            FillSogEstimates_ToTreeView(tn, Code);
                        }
                    }
                }
            }
            dr.Close();
            CN.Close();
        }



        #region TreeVIEw
        private void treeView1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void toolStripMenuItem_AddNew_Click(object sender, EventArgs e)
        {
            //add new node under selected
            if (treeView1.SelectedNode != null)
            {
                TreeNode tn = treeView1.SelectedNode;
                if (tn.Tag != null)
                {
                    string nodeText = tn.Text;
                    string nodePath = tn.FullPath;
                    string NodeCode = tn.Tag.ToString();
                    FormSogEstimate_FUNCTIONAL_Set frm = new FormSogEstimate_FUNCTIONAL_Set
                                                                (SogEstimatesTable, EstimateDescription,
                                                                nodeText, nodePath, NodeCode, "", "Add");
                    frm.ShowDialog();
                    // The tree is rebuilt only when the dialog returns OK. A rebuild collapses the
                    // tree again unless ExpandAll was set.
                    if (frm.DialogResult == DialogResult.OK) LoadTreeView();
                }
            }
        }

        private void toolStripMenuItem_Update_Click(object sender, EventArgs e)
        {
            //update selected  node
            if (treeView1.SelectedNode != null)
            {
                TreeNode tn = treeView1.SelectedNode;
                if (tn.Tag != null)
                {
                    string parentName = "";
                    // The root has no parent, so the parent name passed to the dialog is empty
                    // when the root is updated.
                    if (tn.Parent != null)
                    {
                        parentName = tn.Parent.Text;
                    }
                    string nodePath = tn.FullPath;
                    string NodeCode = tn.Tag.ToString();
                    string NodeName = tn.Text;
                    FormSogEstimate_FUNCTIONAL_Set frm = new FormSogEstimate_FUNCTIONAL_Set
                            (SogEstimatesTable, EstimateDescription, 
                             parentName, nodePath, NodeCode, NodeName, 
                             "Up");
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                        LoadTreeView();
                }
            }
        }


        private void buttonCancel_Click(object sender, EventArgs e)
        {

        }


        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
        }
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeView1.Nodes.Count > 0)
            {
                if (treeView1.SelectedNode != null)
                {
                    if (treeView1.SelectedNode.Tag != null)
                    {
                        if (treeView1.SelectedNode.Nodes.Count > 0)
                        {
                            // Selecting a section that has children opens it, so its sub-sections
                            // are shown without clicking the plus sign.
                            treeView1.SelectedNode.Expand();
                        }
                    }
                }
            }
        }

        public void GetCheckedNodes()
        {
            // Callers read EstimateSelectedCodes after calling this method. The field is not
            // refreshed on its own as checks change.
            EstimateSelectedCodes = GetChecksCodesInTreeView(treeView1);
        }


        private string GetChecksCodesInTreeView(System.Windows.Forms.TreeView tv)
        {
            // Nodes[0] assumes the tree has been loaded. Before LoadTreeView runs, this index
            // fails.
            string allCheckedCodes = GetCheckedTreeNodes(tv.Nodes[0]);
            return allCheckedCodes;
        }
        private string GetCheckedTreeNodes(TreeNode tnParent)
        {
            string checkedLin = "";
            if (tnParent.Nodes.Count > 0)
            {
                foreach (TreeNode item in tnParent.Nodes)
                {
                    if (item.Checked)
                    {
                        if (item.Tag != null)
                        {
                            // The result is a list of codes, each followed by a comma, in
                            // depth-first order; for example "12,15,31,". It is an empty string
                            // when nothing is checked.
                            checkedLin = checkedLin + item.Tag.ToString() + ",";
                        }
                    }
                    // Children are searched whether or not their parent is checked, so a checked
                    // leaf under an unchecked parent is still collected.
                    if (item.Nodes.Count > 0)
                    {
                        checkedLin = checkedLin + GetCheckedTreeNodes(item);
                    }
                }
            }
            return checkedLin;
        }


        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //הוספת / עדכון אומדן
            switch (MyAction)
            {
                case "Set": //ערירת אומדן
                    if (treeView1.Nodes.Count > 0)
                    {
                        if (treeView1.SelectedNode != null)
                        {
                            if (e.Button == MouseButtons.Right)
                            {
                                // The edit menu opens only in Set mode. The note menu opens only
                                // in Add and Up modes, and Show mode has no menu at all.
                                contextMenuStrip1.Show(Cursor.Position);
                            }
                        }
                    }
                    break;

                case "Add": //הוספת אומדן
                    if (treeView1.Nodes.Count > 0)
                    {
                        if (treeView1.SelectedNode != null)
                        {
                            if (e.Button == MouseButtons.Right)
                            {
                                //show rem menu only if no childreen
                                if (treeView1.SelectedNode.Nodes.Count == 0)
                                    contextMenuStripRem.Show(Cursor.Position);
                            }
                        }
                    }
                    break;

                case "Up": //עדכון אומדן
                    if (treeView1.Nodes.Count > 0)
                    {
                        if (treeView1.SelectedNode != null)
                        {
                            if (e.Button == MouseButtons.Right)
                            {
                                //show rem menu only if no childreen
                                if (treeView1.SelectedNode.Nodes.Count == 0)
                                    contextMenuStripRem.Show(Cursor.Position);
                            }
                        }
                    }
                    break;
            }
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            //view bolded check
            if (e.Node.Checked)
            {
                e.Node.NodeFont = new Font(NodeFontInit.Name, NodeFontInit.Size, FontStyle.Bold);

            }
            else
            {
                e.Node.NodeFont = new Font(NodeFontInit.Name, NodeFontInit.Size, FontStyle.Regular);
            }
            //checks efected nodes and do bold if efected
            TreeNodeCheckPrevNodesEfected(e.Node, e.Node.Checked); //Checked/UnCheck all searie until end (change back bold/uncheck)
        }
        private void TreeNodeCheckPrevNodesEfected(TreeNode tn, bool CheckedVal)
        {
            if (tn.Parent != null)
            {
                //parent checked
                if (CheckedVal)
                    tn.Parent.NodeFont = new Font(treeView1.Font, FontStyle.Bold);
                else
                    tn.Parent.NodeFont = new Font(treeView1.Font, FontStyle.Regular);//parent uncheck

                TreeNodeCheckPrevNodesEfected(tn.Parent, CheckedVal); //recursion for all parents up to the root
            }
        }


        private void RemoveNodesNotEfected(TreeNode tnParent)
        {
            bool foundNotEfectNode = true;
            // Each pass removes at most one node. The loop ends only after a full pass finds
            // nothing to remove, so a tree with k unmarked nodes takes k+1 passes.
            while (foundNotEfectNode)
            {
                foundNotEfectNode = FoundNotEfectNode(tnParent);
            }
        }

        private bool FoundNotEfectNode(TreeNode tnParent)
        {
            bool _foundNotEfectNode = false;
            if (tnParent.Nodes.Count > 0)
            {
                foreach (TreeNode item in tnParent.Nodes)
                {
                    // A node that is not bold was never marked, and is dropped.
                    if (item.NodeFont == null || !item.NodeFont.Bold)
                    {
                        _foundNotEfectNode = true;
                        // Removing a node changes the collection being enumerated, so the scan
                        // stops here and reports true. The caller then starts a fresh pass from
                        // the top.
                        item.Remove();
                        break;
                    }
                    if (item.Nodes.Count > 0)
                    {
                        // A true result from the subtree means a node was removed somewhere below,
                        // and the enumeration above it must end as well.
                        _foundNotEfectNode = FoundNotEfectNode(item);
                    }
                    if (_foundNotEfectNode) return true;
                }
            }
            return _foundNotEfectNode;
        }

        #endregion

        private void ToolStripMenuItem_Del_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                TreeNode tn = treeView1.SelectedNode;
                if (tn.Tag != null)
                {
                    string NodeCode = tn.Tag.ToString();
                    string nodeText = tn.Text;
                    string nodePath = tn.FullPath;
                    //chek if node has children
                    if (tn.Nodes.Count > 0)
                    {
                        MessageBox.Show("לסעיף נוכחי ( " + nodeText + " ) יש תת סעיפים ! קודם יש למחוק תת סעיפים.", "מחיקת סעיף", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                    //check if node has sibling nodes below it
                    if (tn.NextNode != null)
                    {
                        MessageBox.Show("לסעיף נוכחי ( " + nodeText + " ) יש סעיפים מתחת באותה רמה ! קודם יש למחוק סעיפים מתחת.", "מחיקת סעיף", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                    DialogResult dr = MessageBox.Show("האם למחוק סעיף נוכחי ( " + nodeText + " ) ?", "מחיקת סעיף", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    if (dr == DialogResult.Yes)
                    {
                        // The row is deleted from the database first, and the node is then removed
                        // from the view without a reload.
                        CDB.DeleteByCondition(CN, SogEstimatesTable, ("Code='" + NodeCode.Replace("'", "''") + "'"));
                        tn.Remove();
                    }
                }
            }
        }

        private void הוסףהערהToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                TreeNode tn = treeView1.SelectedNode;
                if (tn.Tag != null)
                {
                    string NodeCode = tn.Tag.ToString();
                    // Node text has the form "name | note". For example, "Gait | slow" gives the
                    // name "Gait" and the note "slow". Text without a bar is treated as just a
                    // name.
                    string nodeText = ClassPubVars.CSF.GetStringUntillChar(tn.Text,"|").Trim();
                    string nodeRem = ClassPubVars.CSF.GetStringFromChar(tn.Text, "|").Trim();
                    FormEstimateNodeRemAddUp frm = new FormEstimateNodeRemAddUp(NodeCode, nodeText, nodeRem);
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.Rem != "")
                        {
                            // The note is kept inside the node text itself, so it is read back
                            // from the text the next time.
                            treeView1.SelectedNode.Text = nodeText + " | " + frm.Rem;
                            // Saving a non-empty note also ticks the section, which goes through
                            // AfterCheck and bolds it along with its parents.
                            tn.Checked = true;
                        }
                        else
                        {
                            // Clearing the note restores the plain name but leaves the check state
                            // unchanged.
                            treeView1.SelectedNode.Text = nodeText;
                        }
                    }
                }
            }
        }
    }
}
