/*
 * Drives estimate forms, estimate lists, code-table windows and the measurement editor against the
 * fixture's database, then checks both what the controls show and which rows were written. Each
 * test seeds the rows it needs through db.Scalar, opens a form or hosts a user control, and acts
 * through buttons, menu items and grid cells. ModalCloser takes whatever box opens modally, either
 * answering it in a callback or recording its caption. Static ClassPubVars values are set in the
 * constructor, before any form is made.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Rentavel.Forms;
using Rentavel.UserControls;
using SlimDbFunc;
using Xunit;
using static Rentavel.Tests.FormsTestHelper;

namespace Rentavel.Tests
{
    /// <summary>
    /// Estimates, code tables and lists as they run under Mono: nested containers, typed combo
    /// values, read-only lists without a new row, the score-assessment drop-downs.
    /// </summary>
    [Collection("WinForms")]
    public class EstimatesCodeTablesTests
    {
        /// <summary>
        /// Seeds below use IF NOT EXISTS or distinct patient IDs, so a row already left by another
        /// test does not break them.
        /// </summary>
        private readonly DatabaseFixture db;

        public EstimatesCodeTablesTests(DatabaseFixture db)
        {
            this.db = db;
            // xUnit builds a new instance for each test, so these statics are set again before
            // each one.
            ClassPubVars.ConnStr = db.ConnStr;
            ClassPubVars.CDGS = new ClassDBGetSet(db.ConnStr);
            ClassPubVars.UserNum = 1;
            ClassPubVars.UserType = 0;
        }

        #region Helpers - start
        /// <summary>Codes 1 and 2 in the four VAS lookup tables.</summary>
        private void PainLookups()
        {
            // Table names can't be SQL parameters, so the names from this fixed list are
            // concatenated in. IF NOT EXISTS checks only code 1, which lets the call be repeated
            // in any test.
            foreach (string t in new[] { "SOG_PainLocations", "SOG_PainNatures", "SOG_PainRegularities", "SOG_PainEfects" })
                db.Scalar("IF NOT EXISTS (SELECT * FROM " + t + " WHERE Code=1) INSERT INTO " + t + " (Code,Name) VALUES (1,N'א'),(2,N'ב')");
        }

        private static ComboBox Option(Form form, int kind)
        {
            // Each category combo carries its category number in AccessibleDescription, so kind 3
            // finds the combo whose description is "3". First throws if the group box holds no
            // such combo.
            return form.Find<GroupBox>("groupBoxOptions").Controls.OfType<ComboBox>().First(c => c.AccessibleDescription == kind.ToString());
        }

        private int NextEstimateNum()
        {
            // ISNULL turns the MAX of an empty table into 0, so the first estimate gets 1; with
            // estimates up to 7, the next one is 8.
            return (int)db.Scalar("SELECT ISNULL(MAX(EstimateNum),0)+1 FROM TikEstimates");
        }

        private int AddEstimate(string id, byte sog, byte painValue, DateTime when)
        {
            int num = NextEstimateNum();
            // Location, nature, effect and regularity codes are all 0 and the admission is 'A1';
            // only the kind, pain value and time vary between calls.
            db.Scalar("INSERT INTO TikEstimates (ID,ADM_NU,EstimateNum,CreateDateTime,CreateUser,SogEstimate,Code_PainLocation,Code_PainNature,PainValue,Code_PainEfect,Code_PainRegularity,Regularity) VALUES (@id,'A1',@n,@d,1,@s,0,0,@p,0,0,0)",
                new SqlParameter("@id", id), new SqlParameter("@n", num), new SqlParameter("@d", when), new SqlParameter("@s", (int)sog), new SqlParameter("@p", (int)painValue));
            return num;
        }

        /// <summary>The main window as the login makes it, not shown.</summary>
        private static FormMainMDI MainWindow()
        {
            // The password is set before the window is built; the password callbacks below type
            // the same "pro2".
            ClassPubVars.UserPro2Password = "pro2";
            return new FormMainMDI();
        }

        /// <summary>
        /// Clicks a table item of the main menu, enters the password and hands the table window
        /// that opens to onTable; every other box is answered Yes. Returns the boxes' captions.
        /// </summary>
        private static System.Collections.Generic.List<string> OpenTable(ToolStripMenuItem item, Action<FormQueryTableIndex> onTable)
        {
            // For the password box, the password is typed and confirmed. The table window is
            // handed to onTable and closed. Any other form is set to Yes, which confirms
            // deletions.
            using (ModalCloser closer = new ModalCloser(f =>
            {
                if (f is FormAdminPassword)
                {
                    f.Find<TextBox>("textBoxPassword").Text = "pro2";
                    f.Find<Button>("buttonOK").PerformClick();
                }
                else if (f is FormQueryTableIndex)
                {
                    onTable((FormQueryTableIndex)f);
                    f.Close();
                }
                else
                    f.DialogResult = DialogResult.Yes;
            }))
            {
                item.PerformClick();
                // The captions are taken before the closer is disposed at the end of the using
                // block.
                return closer.Captions;
            }
        }

        /// <summary>A button of the table window's tool strip.</summary>
        private static ToolStripItem Tool(Form table, string name)
        {
            // Items[name] returns null for a name the strip doesn't hold, so a wrong name fails at
            // PerformClick.
            return table.Find<ToolStrip>("toolStripActions").Items[name];
        }

        private static void SelectRowByKey(DataGridView grid, string keyField, int key)
        {
            // Convert.ToInt32 lets the key compare with whatever numeric type the column holds.
            // Setting CurrentCell on the Name cell moves the current row to the match, the row
            // that later button clicks work on. First throws if no row has the key.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[keyField].Value) == key).Cells["Name"];
        }
        #endregion Helpers - end

        // N1 (nested containers): a scored estimate saves no designer text as its intervention
        // list, and keeps the grade-0 instruction texts of its kind (diabetic foot here).
        [Fact]
        public void ScoredEstimate_SavesNoDesignerTextAndKeepsTheInstructions()
        {
            // "Add" with -1 as the estimate number makes a new estimate; the last argument chooses
            // the estimate kind.
            using (FormEstimate_FLACC_AddUp form = new FormEstimate_FLACC_AddUp("Add", "EC0000001", "בדיקה", "A1", -1, 9))
            {
                form.Show();
                // The instruction text is already filled in when the form is shown, before
                // anything is picked.
                Assert.StartsWith("המטופל סוכרתי ומאוזן", form.Find<TextBox>("textBoxTreatment").Text);
                form.Find<Button>("buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Comparing with "" means a NULL (read back as DBNull) fails just as leftover text
            // would.
            Assert.Equal("", db.Scalar("SELECT InterventionProgramList FROM TikEstimates WHERE ID='EC0000001'"));
        }

        // U1: the estimates list shows each estimate once, the oldest last.
        [Fact]
        public void EstimatesList_ShowsEachEstimateOnce()
        {
            // Estimates at 01:00, 02:00 and 03:00 today; the first one is the oldest.
            int oldest = AddEstimate("EC0000002", 4, 1, DateTime.Today.AddHours(1));
            AddEstimate("EC0000002", 5, 14, DateTime.Today.AddHours(2));
            AddEstimate("EC0000002", 4, 2, DateTime.Today.AddHours(3));
            UC_TikEstimates uc = new UC_TikEstimates();
            using (Form host = Host(uc))
            using (ModalCloser closer = new ModalCloser())
            {
                uc.initControl("EC0000002", "בדיקה", "A1", "", false, true);
                // No box may open while the list loads.
                Assert.Empty(closer.Captions);
                DataGridView grid = uc.Find<DataGridView>("dataGridViewTikEstimates");
                Assert.Equal(3, grid.Rows.Count);
                // The 01:00 estimate sits at index 2 of three rows, so the list runs newest first.
                Assert.Equal(oldest, grid.Rows[2].Cells["EstimateNum"].Value);
            }
        }

        // U2: the details of a chosen estimate show its total score; printing all prints each
        // estimate with its own lines and keeps the chosen one.
        [Fact]
        public void EstimateDetails_ShowTheTotalScore()
        {
            // The Norton estimate (kind 5, pain 14) gets two lines and the later MUST estimate
            // (kind 4, pain 2) gets one, so each printed estimate can be told apart by its line
            // count.
            int norton = AddEstimate("EC0000003", 5, 14, DateTime.Today.AddHours(1));
            int must = AddEstimate("EC0000003", 4, 2, DateTime.Today.AddHours(2));
            db.Scalar("INSERT INTO TikEstimates_NORTON (ID,ADM_NU,EstimateNum,LineNum,MainCode,CodeValue) VALUES ('EC0000003','A1'," + norton + ",1,1,4),('EC0000003','A1'," + norton + ",2,2,4)");
            db.Scalar("INSERT INTO TikEstimates_MUST (ID,ADM_NU,EstimateNum,LineNum,MainCode,CodeValue) VALUES ('EC0000003','A1'," + must + ",1,1,2)");
            UC_TikEstimates uc = new UC_TikEstimates();
            System.Collections.Generic.List<int> printedLines = new System.Collections.Generic.List<int>();
            using (Form host = Host(uc))
            using (new ModalCloser(f =>
            {
                // Each print window that opens records how many lines the details grid holds at
                // that moment, and is then closed.
                printedLines.Add(uc.Find<DataGridView>("dataGridView_TikEstimate").Rows.Count);
                f.Close();
            }))
            {
                uc.initControl("EC0000003", "בדיקה", "A1", "", false, true);
                DataGridView grid = uc.Find<DataGridView>("dataGridViewTikEstimates");
                // The newest estimate, MUST with pain 2, is current after loading; moving to row
                // 1, the older Norton estimate, shows 14.
                Assert.Equal("2", uc.Find<Label>("labelPainValue").Text);
                grid.CurrentCell = grid.Rows[1].Cells["CreateDateTime"];
                Assert.Equal("14", uc.Find<Label>("labelPainValue").Text);

                uc.Field<ToolStripMenuItem>("אומדניםמפורטיםToolStripMenuItem").PerformClick();
                // The counts are sorted because only the set is checked, not the print order: 1
                // for MUST, 2 for Norton.
                Assert.Equal(new[] { 1, 2 }, printedLines.OrderBy(n => n));
                // After printing, the Norton estimate chosen before is still the current one.
                Assert.Equal("14", uc.Find<Label>("labelPainValue").Text);
            }
        }

        // N2: a VAS estimate is saved with the regularity the form chose for the user.
        [Fact]
        public void Vas_IsSavedWithThePreChosenRegularity()
        {
            // Lookup codes 1 and 2 must exist for the regularity the form picks.
            PainLookups();
            using (FormEstimate_VAS_AddUp form = new FormEstimate_VAS_AddUp("Add", "EC0000004", "בדיקה", "A1", -1))
            {
                form.Show();
                form.Find<Button>("buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // The column comes back as a smallint, so the expected value is a boxed short; a boxed
            // int 2 would not equal it.
            Assert.Equal((short)2, db.Scalar("SELECT Code_PainRegularity FROM TikEstimates WHERE ID='EC0000004'"));
        }

        // U4: a saved MUST estimate opens for update with its picks and keeps its lines on save.
        [Fact]
        public void ScoredEstimate_OpensForUpdateWithItsPicksAndKeepsItsLines()
        {
            // Kind 4 opens the MUST form; picks 2, 1 and 0 go to categories 1 to 3.
            using (FormEstimate_FLACC_AddUp add = new FormEstimate_FLACC_AddUp("Add", "EC0000005", "בדיקה", "A1", -1, 4))
            {
                add.Show();
                Option(add, 1).SelectedValue = (short)2;
                Option(add, 2).SelectedValue = (short)1;
                Option(add, 3).SelectedValue = (short)0;
                add.Find<Button>("buttonOK").PerformClick();
            }
            // Only one estimate exists for this ID, so the scalar reads its number.
            int num = (int)db.Scalar("SELECT EstimateNum FROM TikEstimates WHERE ID='EC0000005'");
            Assert.Equal(3, db.Count("TikEstimates_MUST", "EstimateNum=" + num));
            using (FormEstimate_FLACC_AddUp up = new FormEstimate_FLACC_AddUp("Up", "EC0000005", "בדיקה", "A1", num, 4))
            {
                up.Show();
                // In update mode the three combos come back with the saved picks, as shorts in
                // category order.
                Assert.Equal(new object[] { (short)2, (short)1, (short)0 }, new[] { 1, 2, 3 }.Select(k => Option(up, k).SelectedValue));
                up.Find<Button>("buttonOK").PerformClick();
            }
            // Still three lines after saving again, so the update doesn't add a second set;
            // category 1 keeps value 2.
            Assert.Equal(3, db.Count("TikEstimates_MUST", "EstimateNum=" + num));
            Assert.Equal(1, db.Count("TikEstimates_MUST", "EstimateNum=" + num + " AND MainCode=1 AND CodeValue=2"));
        }

        // N1 FLACC: the five option combos offer their options; the picks make the score and lines.
        [Fact]
        public void Flacc_OptionCombosOfferTheirOptionsAndMakeTheScore()
        {
            PainLookups();
            using (FormEstimate_FLACC_AddUp form = new FormEstimate_FLACC_AddUp("Add", "EC0000006", "בדיקה", "A1", -1, 3))
            {
                form.Show();
                // The picks add up to 2+1+0+2+1 = 6, the score checked below.
                int[] picks = { 2, 1, 0, 2, 1 };
                for (int k = 1; k <= 5; k++)
                {
                    Assert.Equal(3, Option(form, k).Items.Count);
                    Option(form, k).SelectedValue = (short)picks[k - 1];
                }
                Assert.Equal("6", form.Find<Label>("labelPainValue").Text);
                form.Find<Button>("buttonOK").PerformClick();
            }
            // PainValue comes back as a byte; one FLACC line is saved for each of the five
            // categories.
            Assert.Equal((byte)6, db.Scalar("SELECT PainValue FROM TikEstimates WHERE ID='EC0000006'"));
            Assert.Equal(5, db.Count("TikEstimates_FLACC", "ID='EC0000006'"));
        }

        // U6: in "Show" mode the tree holds only the chosen sections and their parents.
        [Fact]
        public void TreeEstimateShow_HoldsOnlyTheChosenSections()
        {
            // Section codes are dotted paths with ParentCode pointing up: '1' holds '1.1' and
            // '1.2', and '2' is a second top section.
            db.Scalar("INSERT INTO SOG_Estimates_WOUNDS_FOLLOWUP (Code,Name,ParentCode) VALUES ('1',N'ראש','0'),('1.1',N'מצח','1'),('1.2',N'עורף','1'),('2',N'גב','0')");
            int num = AddEstimate("EC0000007", 10, 0, DateTime.Now);
            // Only section '1.1' is chosen for this kind 10 estimate.
            db.Scalar("INSERT INTO TikEstimates_WOUNDS_FOLLOWUP (ID,ADM_NU,EstimateNum,CodeEstimate,EstimatePath) VALUES ('EC0000007','A1'," + num + ",'1.1','x')");
            UC_EstimatesFUNC uc = new UC_EstimatesFUNC();
            using (Form host = Host(uc))
            {
                uc.initControl("Show", db.ConnStr, 10, "מעקב", true, "EC0000007", "בדיקה", "A1", num);
                TreeNode root = uc.Find<TreeView>("treeView1").Nodes[0];
                // Tags hold the section codes: under the root only '1' is left, without '2', and
                // under '1' only '1.1', without '1.2'.
                Assert.Equal(new[] { "1" }, root.Nodes.Cast<TreeNode>().Select(n => n.Tag.ToString()));
                Assert.Equal(new[] { "1.1" }, root.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Tag.ToString()));
            }
        }

        // M29: a deleted section below the top level leaves the tree and the table.
        [Fact]
        public void SectionDelete_RemovesANestedSectionFromTheTree()
        {
            db.Scalar("INSERT INTO SOG_Estimates_CENTRAL_CATHETER_FOLLOWUP (Code,Name,ParentCode) VALUES ('1',N'צנתר','0'),('1.1',N'חבישה','1')");
            UC_EstimatesFUNC uc = new UC_EstimatesFUNC();
            using (Form host = Host(uc))
            using (new ModalCloser(f => f.DialogResult = DialogResult.Yes))
            {
                // 'Set' mode with kind 11 works on the section table itself, with no patient and
                // estimate number -1.
                uc.initControl("Set", db.ConnStr, 11, "צנתר מרכזי", true, "", "", "", -1);
                TreeView tree = uc.Find<TreeView>("treeView1");
                // Nodes[0] is the root and its first child is section '1'; the node selected is
                // its child '1.1'.
                TreeNode top = tree.Nodes[0].Nodes[0];
                tree.SelectedNode = top.Nodes[0];
                // The closer answers the delete confirmation with Yes.
                uc.Field<ToolStripMenuItem>("ToolStripMenuItem_Del").PerformClick();
                Assert.Equal(0, top.Nodes.Count);
            }
            Assert.Equal(0, db.Count("SOG_Estimates_CENTRAL_CATHETER_FOLLOWUP", "Code='1.1'"));
        }

        // M28 table window: the options of a kind that has none show no row and write none; an
        // option added through the window is shown.
        [Fact]
        public void TableWindow_OfAnEmptyTableShowsNoRowThenTheAddedOne()
        {
            // Kind 9 is added if it is missing, with no options of its own in
            // SOG_Estimates_NORTON.
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_Estimates_NORTON_Kinds WHERE Code=9) INSERT INTO SOG_Estimates_NORTON_Kinds (Code,Name) VALUES (9,N'ללא אפשרויות')");
            // These keep -1 and null if the table window never opens, so the assertions then fail
            // rather than pass on defaults.
            int rowsFirst = -1;
            string recsFirst = null;
            object[] namesAfterAdd = null;
            using (FormMainMDI main = MainWindow())
            using (new ModalCloser(f =>
            {
                if (f is FormAdminPassword)
                {
                    f.Find<TextBox>("textBoxPassword").Text = "pro2";
                    f.Find<Button>("buttonOK").PerformClick();
                }
                else if (f is FormTableIndex)
                {
                    DataGridView grid = f.Find<DataGridView>("dataGridView1");
                    rowsFirst = grid.Rows.Count;
                    recsFirst = f.Find<Label>("labelRecs").Text;
                    Tool(f, "toolStripButton1").PerformClick();
                    // The names are read right after the add button's click returns.
                    namesAfterAdd = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value).ToArray();
                    f.Close();
                }
                else
                {
                    // The first text box in panelFields is filled as the new option's name;
                    // Controls.Find with true also searches nested controls.
                    f.Controls.Find("panelFields", true)[0].Controls.OfType<TextBox>().First().Text = "חדש";
                    f.Find<Button>("buttonOK").PerformClick();
                }
            }))
            {
                // The drop-down item for kind 9 is found by its Tag and clicked, which opens the
                // password box first.
                main.Field<ToolStripMenuItem>("ToolStripMenuItem_NORTON").DropDownItems.Cast<ToolStripItem>().First(i => i.Tag.ToString() == "9").PerformClick();
            }
            Assert.Equal(0, rowsFirst);
            Assert.Equal("0", recsFirst);
            Assert.Equal(new object[] { "חדש" }, namesAfterAdd);
            // Exactly one option row for kind 9 is written, the one added through the window.
            Assert.Equal(1, db.Count("SOG_Estimates_NORTON", "MainCode=9"));
        }

        // M23: a measurement and a sub-measurement are added through the buttons and saved; a row
        // left without its code is not saved.
        [Fact]
        public void Measurements_AddedThroughTheButtonsAreSaved()
        {
            // The new measurement is expected to take the next code after the current maximum;
            // ISNULL gives 1 for an empty table.
            int code = Convert.ToInt32(db.Scalar("SELECT ISNULL(MAX(Code),0)+1 FROM SOG_Measurements"));
            using (FormSogSubMeasurements f = new FormSogSubMeasurements())
            using (ModalCloser closer = new ModalCloser())
            {
                f.Show();
                DataGridView master = f.Find<DataGridView>("dataGridViewMeasurements");
                DataGridView subs = f.Find<DataGridView>("dataGridViewSubMeasurements");
                f.Find<Button>("buttonAddMeasurement").PerformClick();
                master.CurrentRow.Cells["Name"].Value = "לחץ דם";
                // The sub-measurement is added under the current master row, the measurement just
                // named.
                f.Find<Button>("buttonAddSubMeasurement").PerformClick();
                subs.CurrentRow.Cells["SubMeasureName"].Value = "סיסטולי";
                f.Find<Button>("buttonAddMeasurement").PerformClick();
                // A second new measurement has its code cleared, so it must be skipped on save.
                master.CurrentRow.Cells["Code"].Value = DBNull.Value;
                f.Find<Button>("buttonSave").PerformClick();
                Assert.Empty(closer.Captions);
            }
            Assert.Equal(1, db.Count("SOG_Measurements", "Code=" + code + " AND Name=N'לחץ דם'"));
            // The first sub-measurement of a new measurement gets sub-code 1.
            Assert.Equal(1, db.Count("SOG_SubMeasurements", "CodeMeasure=" + code + " AND CodeSubMeasure=1 AND SubMeasureName=N'סיסטולי'"));
            // No row has a code above the new one, so the codeless row was neither saved nor given
            // a code of its own.
            Assert.Equal(0, db.Count("SOG_Measurements", "Code>" + code));
        }

        // M23: a measurement and a sub-measurement whose names are left empty are not saved, nor a
        // sub-measurement named under the unsaved measurement.
        [Fact]
        public void Measurements_WithAnEmptyNameAreNotSaved()
        {
            // Code 78 is ensured, so MAX is never NULL and no ISNULL is needed below.
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_Measurements WHERE Code=78) INSERT INTO SOG_Measurements (Code,Name) VALUES (78,N'דופק')");
            int code = Convert.ToInt32(db.Scalar("SELECT MAX(Code)+1 FROM SOG_Measurements"));
            using (FormSogSubMeasurements f = new FormSogSubMeasurements())
            using (ModalCloser closer = new ModalCloser())
            {
                f.Show();
                DataGridView master = f.Find<DataGridView>("dataGridViewMeasurements");
                // The nameless sub-measurement goes under measurement 78, which already exists.
                SelectRowByKey(master, "Code", 78);
                f.Find<Button>("buttonAddSubMeasurement").PerformClick();
                f.Find<DataGridView>("dataGridViewSubMeasurements").CurrentRow.Cells["SubMeasureName"].Value = "";
                f.Find<Button>("buttonAddMeasurement").PerformClick();
                // The new measurement's name is cleared, and 'Orphan' is then added under that
                // unsaved measurement.
                master.CurrentRow.Cells["Name"].Value = "";
                f.Find<Button>("buttonAddSubMeasurement").PerformClick();
                f.Find<DataGridView>("dataGridViewSubMeasurements").CurrentRow.Cells["SubMeasureName"].Value = "Orphan";
                f.Find<Button>("buttonSave").PerformClick();
                Assert.Empty(closer.Captions);
            }
            Assert.Equal(0, db.Count("SOG_Measurements", "Code=" + code));
            Assert.Equal(0, db.Count("SOG_SubMeasurements", "CodeMeasure=78"));
            Assert.Equal(0, db.Count("SOG_SubMeasurements", "CodeMeasure=" + code));
        }

        // M23: a new name typed into the first measurement is saved while its cell is still being edited.
        [Fact]
        public void Measurements_RenameStillBeingEditedIsSaved()
        {
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_Measurements WHERE Code=78) INSERT INTO SOG_Measurements (Code,Name) VALUES (78,N'דופק')");
            object recNum;
            string name;
            using (FormSogSubMeasurements f = new FormSogSubMeasurements())
            {
                f.Show();
                DataGridView master = f.Find<DataGridView>("dataGridViewMeasurements");
                // The row's key and old name are kept so the rename can be checked and then
                // undone.
                recNum = master.CurrentRow.Cells["RecNum"].Value;
                name = master.CurrentRow.Cells["Name"].Value.ToString();
                master.CurrentCell = master.CurrentRow.Cells["Name"];
                master.BeginEdit(true);
                // The text goes into the editing control without ending the edit, so the new name
                // is still only in the cell editor when Save is clicked.
                master.EditingControl.Text = "שם חדש";
                f.Find<Button>("buttonSave").PerformClick();
            }
            Assert.Equal("שם חדש", db.Scalar("SELECT Name FROM SOG_Measurements WHERE RecNum=" + recNum));
            // The old name is written back so other tests that read this row find it unchanged.
            db.Scalar("UPDATE SOG_Measurements SET Name=@n WHERE RecNum=" + recNum, new SqlParameter("@n", name));
        }

        // M28: each of the ten score-assessment items holds its kinds as soon as the main window
        // is made, so its drop-down can open.
        [Fact]
        public void ScoreAssessmentMenus_HoldTheirKinds()
        {
            // Each name completes both a field name and a table name; for example, "NORTON" gives
            // ToolStripMenuItem_NORTON and SOG_Estimates_NORTON_Kinds.
            string[] kinds = { "FLACC", "MUST", "NORTON", "BEDSORE_RISK", "FALL_RISK", "DIABETICFOOT", "SYSTEMIC", "FUNCTIONING", "WOUND", "EXCRETIONS" };
            using (FormMainMDI main = MainWindow())
            {
                foreach (string kind in kinds)
                {
                    ToolStripMenuItem item = main.Field<ToolStripMenuItem>("ToolStripMenuItem_" + kind);
                    // Each drop-down must hold as many items as db.Count reports for its kinds
                    // table, right after the window is constructed.
                    Assert.Equal(db.Count("SOG_Estimates_" + kind + "_Kinds"), item.DropDownItems.Count);
                }
            }
        }

        // M26: a pain treatment in use by a VAS estimate is kept; an unused one is deleted; no
        // error on the way.
        [Fact]
        public void PainTreatmentDelete_KeepsOneInUseAndDeletesAnUnusedOne()
        {
            // Codes 11 and 12 are inserted together, and only when 11 is missing.
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_PainTreatments WHERE Code=11) INSERT INTO SOG_PainTreatments (Code,Name) VALUES (11,N'קירור'),(12,N'חימום')");
            int num = AddEstimate("EC0000008", 2, 3, DateTime.Now);
            // A VAS line that uses treatment 11 puts it in use; nothing uses 12.
            db.Scalar("INSERT INTO TikEstimates_VAS (ID,ADM_NU,EstimateNum,Code_PainLocation,Code_PainEfect,PainValue,Code_PainTreatment) VALUES ('EC0000008','A1'," + num + ",0,0,3,11)");
            using (FormMainMDI main = MainWindow())
            {
                System.Collections.Generic.List<string> captions = OpenTable(main.Field<ToolStripMenuItem>("סוגיטיפולבכאבToolStripMenuItem"), t =>
                {
                    // Each key is selected and the third tool button clicked; OpenTable answers
                    // every box with Yes.
                    foreach (int key in new[] { 11, 12 })
                    {
                        SelectRowByKey(t.Find<DataGridView>("dataGridView1"), "Code", key);
                        Tool(t, "toolStripButton3").PerformClick();
                    }
                });
                // Four captions in order: two of one text, then two of another, one pair for each
                // of the two clicks.
                Assert.Equal(new[] { "טבלת סוגי טיפול בכאב", "טבלת סוגי טיפול בכאב", "מחיקת שורה", "מחיקת שורה" }, captions);
            }
            Assert.Equal(1, db.Count("SOG_PainTreatments", "Code=11"));
            Assert.Equal(0, db.Count("SOG_PainTreatments", "Code=12"));
        }

        // M27: a diabetic-foot kind that has options is kept, with no error.
        [Fact]
        public void DiabeticFootKindDelete_KeepsAKindInUse()
        {
            using (FormMainMDI main = MainWindow())
            {
                System.Collections.Generic.List<string> captions = OpenTable(main.Field<ToolStripMenuItem>("ToolStripMenuItem_DIABETICFOOT"), t =>
                {
                    // Code 1 is a kind that already has options, so its delete must be refused.
                    SelectRowByKey(t.Find<DataGridView>("dataGridView1"), "Code", 1);
                    Tool(t, "toolStripButton3").PerformClick();
                });
                // Three captions are expected, the first equal to the menu item's own text.
                Assert.Equal(new[] { main.Field<ToolStripMenuItem>("ToolStripMenuItem_DIABETICFOOT").Text, "טבלת סוגי אומדן כף רגל סוכרתית", "מחיקת שורה" }, captions);
            }
            Assert.Equal(1, db.Count("SOG_Estimates_DIABETICFOOT_Kinds", "Code=1"));
        }

        // M35: a user id already taken is refused and the form stays open for another.
        [Fact]
        public void UserWithATakenId_IsRefusedAndTheFormStaysOpen()
        {
            // 'taken1' gets the next free UserNum when missing, so the id is already taken before
            // the form opens.
            db.Scalar("IF NOT EXISTS (SELECT * FROM Users WHERE UserId='taken1') INSERT INTO Users (UserNum,UserId,UserFullName) SELECT ISNULL(MAX(UserNum),0)+1,'taken1',N'קיים' FROM Users");
            using (FormUserAddUp add = new FormUserAddUp(db.ConnStr, "Users", "משתמש", "Insert", -1, "he"))
            using (ModalCloser closer = new ModalCloser())
            {
                add.Show();
                add.Find<TextBox>("textBoxUserId").Text = "taken1";
                add.Find<TextBox>("textBoxUserFullName").Text = "כפול";
                add.Find<Button>("buttonOK").PerformClick();
                // Exactly one box opens, and the form neither closes with OK nor hides.
                Assert.Single(closer.Captions);
                Assert.NotEqual(DialogResult.OK, add.DialogResult);
                Assert.True(add.Visible);
            }
            Assert.Equal(0, db.Count("Users", "UserFullName=N'כפול'"));
        }
    }
}
