/*
 * Exercises the scored estimate forms, the functional section editor, the functional estimate tree
 * and an XML viewer. Each is checked through its controls and, where it saves, through the rows
 * written to the fixture's database. Only ClassPubVars.CDGS is set here, and the fall-risk test
 * also calls it directly to grade saved lines.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rentavel.Forms;
using Xunit;

namespace Rentavel.Tests
{
    [Collection("WinForms")]
    public class EstimatesTests
    {
        private readonly DatabaseFixture db;

        public EstimatesTests(DatabaseFixture db)
        {
            this.db = db;
            // xUnit makes a new instance per test, so CDGS is set again before each one.
            ClassPubVars.CDGS = new ClassDBGetSet(db.ConnStr);
        }

        // Picks the option whose CODE is code in the combo of one category of a scored estimate.
        private static void Pick(Form form, int kind, string code)
        {
            ComboBox cb = form.Find<GroupBox>("groupBoxOptions").Controls.OfType<ComboBox>().First(c => c.AccessibleDescription == kind.ToString());
            // The items are DataRowViews, so each CODE column is compared as text; First throws if
            // there is no such combo or no matching code.
            cb.SelectedIndex = Enumerable.Range(0, cb.Items.Count).First(i => ((DataRowView)cb.Items[i])["CODE"].ToString() == code);
        }

        // N1: the FLACC form grades its sum by the bands of the instructions and colours the grade.
        // The sum is set as its option combos set it.
        [Fact]
        public void Flacc_ShowsTheGradeOfItsScore()
        {
            using (FormEstimate_FLACC_AddUp form = new FormEstimate_FLACC_AddUp("Add", "300000001", "בדיקה", "E1", -1, 3))
            {
                form.Show();
                Label grade = form.Find<Label>("labelPainValueName");
                // The grade starts at the text for a score of 0.
                Assert.Equal("ללא כאב", grade.Text);
                // Writing "6" straight into the score label changes the grade text and colour, so
                // the grade follows the label's text, not the combos directly.
                form.Find<Label>("labelPainValue").Text = "6";
                Assert.Equal("כאב בינוני", grade.Text);
                Assert.Equal(Color.DarkOrange, grade.ForeColor);
            }
        }

        // N1/U2: fall risk is raised by one of items 1-4 or by 5 and 6 together, in the form and
        // from the saved lines as the estimates list shows it.
        [Fact]
        public void FallRisk_IsGradedByItsYesAnswers()
        {
            using (FormEstimate_FLACC_AddUp form = new FormEstimate_FLACC_AddUp("Add", "300000002", "בדיקה", "E2", -1, 7))
            {
                form.Show();
                Label grade = form.Find<Label>("labelPainValueName");
                Pick(form, 5, "1");
                Assert.Equal("ללא סיכון נפילה מוגבר", grade.Text);
                // Code "1" for item 5 alone left the grade unraised; the same pick for item 6 now
                // raises it.
                Pick(form, 6, "1");
                Assert.Equal("סיכון נפילה מוגבר", grade.Text);
                form.Find<Button>("buttonOK").PerformClick();
            }
            int num = (int)db.Scalar("SELECT MAX(EstimateNum) FROM TikEstimates WHERE ID='300000002'");
            // The grade is computed again from the saved lines of the newest estimate for this ID,
            // and must match the form's.
            Assert.Equal("סיכון נפילה מוגבר", ClassPubVars.CDGS.GetPainValueInfoWithYesNoOptions("TikEstimates_FALL_RISK", 7, "300000002", "E2", num));
        }

        // U7: sections are added under a node with the next code and renamed; the root has no row.
        [Fact]
        public void Sections_AreAddedWithTheNextCodeAndRenamed()
        {
            string top = AddSection("0", "ניידות");
            string child = AddSection(top, "הליכה");
            // A top section's code comes back from the table; its children get that code plus
            // ".1", then ".2".
            Assert.Equal(top + ".1", child);
            Assert.Equal(top + ".2", AddSection(top, "עמידה"));
            using (FormSogEstimate_FUNCTIONAL_Set up = new FormSogEstimate_FUNCTIONAL_Set("SOG_Estimates_FUNCTIONAL", "ADL", "ניידות", "ADL\\ניידות\\הליכה", child, "הליכה", "Up"))
            {
                up.Show();
                up.Find<TextBox>("textBoxName").Text = "הליכה עצמאית";
                up.Find<Button>("buttonOK").PerformClick();
            }
            Assert.Equal("הליכה עצמאית", db.Scalar("SELECT Name FROM SOG_Estimates_FUNCTIONAL WHERE Code='" + child + "'"));
            // The node with code "0" is the root, and its form keeps OK disabled.
            using (FormSogEstimate_FUNCTIONAL_Set root = new FormSogEstimate_FUNCTIONAL_Set("SOG_Estimates_FUNCTIONAL", "ADL", "", "ADL", "0", "ADL", "Up"))
            {
                root.Show();
                Assert.False(root.Find<Button>("buttonOK").Enabled);
            }
        }

        private string AddSection(string parentCode, string name)
        {
            using (FormSogEstimate_FUNCTIONAL_Set add = new FormSogEstimate_FUNCTIONAL_Set("SOG_Estimates_FUNCTIONAL", "ADL", "", "ADL", parentCode, "", "Add"))
            {
                add.Show();
                add.Find<TextBox>("textBoxName").Text = name;
                add.Find<Button>("buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            // The code is read back by name, so each name used with this helper must be unique in
            // the table.
            return (string)db.Scalar("SELECT Code FROM SOG_Estimates_FUNCTIONAL WHERE Name=@n", new System.Data.SqlClient.SqlParameter("@n", name));
        }

        // U3/U4/U6: a functional estimate's checked sections and note are saved and come back
        // marked in the tree; unchecking on update removes the saved line.
        [Fact]
        public void Functional_SavedChoicesComeBackMarkedInTheTree()
        {
            string code = AddSection("0", "רחצה");
            using (FormEstimatesFUNC_SetAddUp add = new FormEstimatesFUNC_SetAddUp("Add", 1, -1, "", "300000003", "בדיקה", "E3"))
            {
                add.Show();
                TreeNode node = FindNode(add.Find<TreeView>("treeView1").Nodes[0], code);
                node.Checked = true;
                // The note is joined to the node text after " | "; the saved Rem holds only the
                // part after it.
                node.Text = node.Text + " | בעזרה";
                add.Find<Button>("buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            int num = (int)db.Scalar("SELECT EstimateNum FROM TikEstimates WHERE ID='300000003'");
            Assert.Equal("בעזרה", db.Scalar("SELECT Rem FROM TikEstimates_FUNCTIONAL WHERE EstimateNum=" + num + " AND CodeEstimate='" + code + "'"));
            using (FormEstimatesFUNC_SetAddUp up = new FormEstimatesFUNC_SetAddUp("Up", 1, num, "", "300000003", "בדיקה", "E3"))
            {
                up.Show();
                TreeNode node = FindNode(up.Find<TreeView>("treeView1").Nodes[0], code);
                // Reopened for update, the section is checked, shows its name and note joined
                // again, and is bold.
                Assert.True(node.Checked);
                Assert.Equal("רחצה | בעזרה", node.Text);
                Assert.True(node.NodeFont.Bold);
                node.Checked = false;
                up.Find<Button>("buttonOK").PerformClick();
            }
            // Unchecking removes the saved section line but keeps the estimate row itself.
            Assert.Equal(0, db.Count("TikEstimates_FUNCTIONAL", "EstimateNum=" + num));
            Assert.Equal(1, db.Count("TikEstimates", "ID='300000003'"));
        }

        private static TreeNode FindNode(TreeNode parent, string code)
        {
            // Depth-first: each child is checked, then its whole subtree, before the next sibling.
            // The parent itself is never compared, and null means no node below it has the code.
            foreach (TreeNode n in parent.Nodes)
            {
                if (n.Tag.ToString() == code) return n;
                TreeNode found = FindNode(n, code);
                if (found != null) return found;
            }
            return null;
        }

        // The XML viewer names each element in the tree and shows its text under it.
        [Fact]
        public void XmlViewer_ShowsTheElementNamesAndTheirText()
        {
            string xml = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xml");
            System.IO.File.WriteAllText(xml, "<Estimates><Estimate>VAS</Estimate></Estimates>");
            using (FormSogEstimates2 f = new FormSogEstimates2())
            {
                TreeView tree = f.Find<TreeView>("treeViewSogEstimates2");
                // The loader is non-public, so it is called by reflection with the file path and
                // the target tree.
                f.GetType().GetMethod("LoadTreeViewFromXmlFile", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { xml, tree });
                // The root element gets no node of its own: the first tree node is its child
                // element, and that element's text is the node under it.
                Assert.Equal("Estimate", tree.Nodes[0].Text);
                Assert.Equal("VAS", tree.Nodes[0].Nodes[0].Text);
            }
        }
    }
}
