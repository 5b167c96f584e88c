/*
 * Exercises the generic table browser FormQueryTableIndex on the medicine protocols table, opened
 * with the same long argument list the main window uses. Each test inserts its own protocols
 * through AddProtocol, opens the browser and clicks toolbar buttons found by field name.
 * ModalCloser fills in or answers the add, edit, confirmation, message and preview dialogs those
 * clicks open. The assertions read both the database and the grid, so they depend on the grid
 * reloading after every change.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SlimDbFunc;
using Xunit;

namespace Rentavel.Tests
{
    [Collection("WinForms")]
    public class QueryTableIndexTests
    {
        private readonly DatabaseFixture db;

        public QueryTableIndexTests(DatabaseFixture db)
        {
            this.db = db;
            // The connection string goes into the static ClassPubVars, so anything reading it uses
            // the fixture's database.
            ClassPubVars.ConnStr = db.ConnStr;
        }

        private int AddProtocol(string name)
        {
            // The new key is MAX+1, or 1 on an empty table through ISNULL, and the second
            // statement returns that new MAX. For example, with keys 1 to 5 the row gets 6 and 6
            // is returned. The cast expects the column to come back as int.
            return (int)db.Scalar("INSERT INTO SOG_MedicinesProtocols (ProtocolNum, ProtocolName) SELECT ISNULL(MAX(ProtocolNum),0)+1, @n FROM SOG_MedicinesProtocols; SELECT MAX(ProtocolNum) FROM SOG_MedicinesProtocols", new SqlParameter("@n", name));
        }

        // The medicine protocols table as FormMainMDI opens it (M21).
        private FormQueryTableIndex OpenProtocols(bool showChoose = false)
        {
            // The two FormMedicineProtocolAddUp instances serve as the add and edit dialogs. The
            // Choose test passes showChoose as true.
            FormQueryTableIndex q = new FormQueryTableIndex("select * from SOG_MedicinesProtocols order by ProtocolName", "SOG_MedicinesProtocols", "ProtocolNum", "ProtocolName", "פרוטוקול תרופה", "SOG_MidicinesInProtocols", "ProtocolNum", "פרוטוקולי תרופרת", "heb", "", null, "Text", db.ConnStr, "", showChoose, "פרוטוקלי תרופות", "", "", "", "",
                new FormMedicineProtocolAddUp("Add", -1), new FormMedicineProtocolAddUp("Up", -1), null, true, true, true, false, false, true, 12, 10);
            q.Show();
            return q;
        }

        private static DataGridView Grid(Form q)
        {
            return q.Find<DataGridView>("dataGridView1");
        }

        // Q1, Q3: the grid shows the table; a row added and one edited through the host's forms.
        [Fact]
        public void AddAndEdit_GoThroughTheHostsFormsAndReloadTheGrid()
        {
            AddProtocol("א-פרוטוקול");
            using (FormQueryTableIndex q = OpenProtocols())
            {
                // labelRecs holds the row count as text, so it is compared with the database count
                // converted to a string.
                Assert.Equal(db.Count("SOG_MedicinesProtocols").ToString(), q.Find<Label>("labelRecs").Text);
                string name = "ב-חדש";
                // The lambda reads name each time a dialog opens. Changing name before the edit
                // click therefore makes the same closer type a different value.
                using (new ModalCloser(f => { f.Find<TextBox>("textBoxProtocolName").Text = name; f.Find<Button>("buttonOK").PerformClick(); }))
                {
                    q.Field<ToolStripButton>("toolStripButton1").PerformClick();
                    Assert.Equal(1, db.Count("SOG_MedicinesProtocols", "ProtocolName='ב-חדש'"));
                    Assert.Equal(db.Count("SOG_MedicinesProtocols").ToString(), q.Find<Label>("labelRecs").Text);

                    // The edit acts on the current row, so the newly added row is selected first.
                    Grid(q).CurrentCell = Grid(q).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["ProtocolName"].Value == "ב-חדש").Cells["ProtocolName"];
                    name = "ב-מעודכן";
                    q.Field<ToolStripButton>("toolStripButton2").PerformClick();
                }
                // The old name no longer exists, and after the reload the current row is still the
                // edited one.
                Assert.Equal(0, db.Count("SOG_MedicinesProtocols", "ProtocolName='ב-חדש'"));
                Assert.Equal("ב-מעודכן", Grid(q).CurrentRow.Cells["ProtocolName"].Value);
            }
        }

        // Q2: the search moves to the next match; an empty search text is refused.
        [Fact]
        public void Search_MovesToTheNextMatch()
        {
            AddProtocol("חיפוש-1");
            AddProtocol("חיפוש-2");
            using (FormQueryTableIndex q = OpenProtocols())
            using (ModalCloser closer = new ModalCloser())
            {
                MaskedTextBox text = q.Find<MaskedTextBox>("maskedTextBoxSearch");
                Button search = q.Find<Button>("buttonSearch");
                // With the search box empty, the click only opens a message, and its caption is
                // the only one recorded.
                search.PerformClick();
                Assert.Equal(new[] { "חיפוש" }, closer.Captions);
                text.Text = "חיפוש-";
                search.PerformClick();
                // The first click lands on the first match. The next click continues past it,
                // which relies on the grid being ordered by ProtocolName.
                Assert.Equal("חיפוש-1", Grid(q).CurrentCell.Value);
                search.PerformClick();
                Assert.Equal("חיפוש-2", Grid(q).CurrentCell.Value);
            }
        }

        // Q4: a protocol in use is kept; an unused one is deleted after the question.
        [Fact]
        public void Delete_RefusesAProtocolInUseAndDeletesAnUnusedOne()
        {
            int used = AddProtocol("מחיקה-בשימוש");
            int free = AddProtocol("מחיקה-פנוי");
            // One medicine row is enough to mark this protocol as in use.
            db.Scalar("INSERT INTO SOG_MidicinesInProtocols (ProtocolNum, NumInProtocol, MedicineNum) VALUES (" + used + ", 1, 1)");
            using (FormQueryTableIndex q = OpenProtocols())
            using (ModalCloser closer = new ModalCloser(f => { f.DialogResult = DialogResult.Yes; }))
            {
                foreach (int key in new[] { used, free })
                {
                    Grid(q).CurrentCell = Grid(q).Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["ProtocolNum"].Value == key).Cells["ProtocolName"];
                    q.Field<ToolStripButton>("toolStripButton3").PerformClick();
                }
                // Both deletes ask the same question and both are answered Yes, yet the used
                // protocol stays in the table.
                Assert.Equal(new[] { "מחיקת שורה", "מחיקת שורה" }, closer.Captions);
            }
            Assert.Equal(1, db.Count("SOG_MedicinesProtocols", "ProtocolNum=" + used));
            Assert.Equal(0, db.Count("SOG_MedicinesProtocols", "ProtocolNum=" + free));
        }

        // Q5: choosing a row hands its key to the caller.
        [Fact]
        public void Choose_ReturnsTheKeyOfTheCurrentRow()
        {
            int key = AddProtocol("בחירה");
            using (FormQueryTableIndex q = OpenProtocols(true))
            {
                Grid(q).CurrentCell = Grid(q).Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["ProtocolNum"].Value == key).Cells["ProtocolName"];
                q.Field<ToolStripButton>("toolStripButtonChoose").PerformClick();
                // Choosing closes with OK and exposes the chosen row's key as a string in
                // DestChooseVal.
                Assert.Equal(DialogResult.OK, q.DialogResult);
                Assert.Equal(key.ToString(), q.DestChooseVal);
            }
        }

        // Q6: print shows the grid in a print preview.
        [Fact]
        public void Print_ShowsThePreview()
        {
            using (FormQueryTableIndex q = OpenProtocols())
            using (ModalCloser closer = new ModalCloser())
            {
                // toolStripButton5 opens the print preview as a modal dialog, which the closer
                // records and shuts.
                q.Field<ToolStripButton>("toolStripButton5").PerformClick();
                Assert.Single(closer.Captions);
            }
        }
    }
}
