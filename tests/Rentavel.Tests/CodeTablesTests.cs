/*
 * Drives the WinForms code-table dialogs and two import forms as a user would: each form is shown,
 * its controls are found by name through Find, fields are filled and buttons are clicked with
 * PerformClick. Results are then checked in the database through the injected DatabaseFixture,
 * with Scalar for single values and Count for matching rows. Each add test works out the expected
 * next key before opening the form. The matching update test passes that key to the form as a
 * string in Tag and checks that the form loaded the row before it edits it.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Rentavel.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so these forms and the shared
    /// database are never used by two tests at once.
    /// </summary>
    [Collection("WinForms")]
    public class CodeTablesTests
    {
        private readonly DatabaseFixture db;

        public CodeTablesTests(DatabaseFixture db)
        {
            this.db = db;
        }

        // M19: a medicine is added with the next number, then updated through the key in Tag.
        [Fact]
        public void SogMedicine_IsAddedThenUpdatedByTheKeyInTag()
        {
            // MAX plus one, or 1 on an empty table through ISNULL; for example, a highest
            // MedicineNum of 41 gives 42, and the add dialog must assign that same number.
            int next = System.Convert.ToInt32(db.Scalar("SELECT ISNULL(MAX(MedicineNum),0)+1 FROM SOG_Medicines"));
            using (FormSogMedicineAddUp add = new FormSogMedicineAddUp("Add", -1))
            {
                add.Show();
                add.Find<TextBox>("textBoxMedicineName").Text = "אקמול";
                add.Find<TextBox>("textBoxDosage").Text = "500";
                add.Find<CheckBox>("checkBoxAtRisk").Checked = true;
                add.Find<Button>("buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            // Assert.Equal compares as object here, so this passes only if Scalar returns a boxed
            // double equal to 500.0, not a decimal or a string.
            Assert.Equal(500.0, db.Scalar("SELECT Dosage FROM SOG_Medicines WHERE MedicineName='אקמול' AND AtRisk=1 AND MedicineNum=" + next));

            using (FormSogMedicineAddUp up = new FormSogMedicineAddUp("Up", -1) { Tag = next.ToString() })
            {
                up.Show();
                TextBox name = up.Find<TextBox>("textBoxMedicineName");
                Assert.Equal("אקמול", name.Text);
                name.Text = "אקמול פורטה";
                up.Find<Button>("buttonOK").PerformClick();
            }
            Assert.Equal(1, db.Count("SOG_Medicines", "MedicineName=N'אקמול פורטה' AND MedicineNum=" + next));
        }

        // M35: a user is inserted with the next number and no password date, then updated by Tag.
        [Fact]
        public void User_IsInsertedThenUpdatedByTheKeyInTag()
        {
            int next = (int)db.Scalar("SELECT ISNULL(MAX(UserNum),0)+1 FROM Users");
            using (FormUserAddUp add = new FormUserAddUp(db.ConnStr, "Users", "משתמש", "Insert", -1, "he"))
            {
                add.Show();
                add.Find<TextBox>("textBoxUserId").Text = "nurse7";
                add.Find<TextBox>("textBoxUserFullName").Text = "דנה כהן";
                add.Find<CheckBox>("checkBoxUserCanEnterFile").Checked = true;
                add.Find<Button>("buttonOK").PerformClick();
            }
            // A new user must be stored with DateLastChangeedPass left NULL, as well as the next
            // UserNum and the checked permission.
            Assert.Equal(1, db.Count("Users", "UserId='nurse7' AND UserCanEnterFile=1 AND DateLastChangeedPass IS NULL AND UserNum=" + next));

            using (FormUserAddUp up = new FormUserAddUp(db.ConnStr, "Users", "משתמש", "Update", -1, "he") { Tag = next.ToString() })
            {
                up.Show();
                Assert.Equal("nurse7", up.Find<TextBox>("textBoxUserId").Text);
                up.Find<TextBox>("textBoxUserFullName").Text = "דנה לוי";
                up.Find<Button>("buttonOK").PerformClick();
            }
            Assert.Equal("דנה לוי", db.Scalar("SELECT UserFullName FROM Users WHERE UserNum=" + next));
        }

        // R2: a medicine line is added to a protocol with the next number within that protocol.
        [Fact]
        public void MedicineInProtocol_GetsTheNextNumberInItsProtocol()
        {
            db.Scalar("INSERT INTO SOG_MidicinesInProtocols (ProtocolNum, NumInProtocol, MedicineNum) VALUES (901, 1, 1)");
            using (FormMedicineInProtocolAddUp add = new FormMedicineInProtocolAddUp("Add", 901, -1))
            {
                add.Show();
                add.Find<TextBox>("textBoxDosage").Text = "2.5";
                add.Find<TextBox>("textBoxFrequency").Text = "פעמיים ביום";
                add.Find<Button>("buttonOK").PerformClick();
            }
            Assert.Equal(1, db.Count("SOG_MidicinesInProtocols", "ProtocolNum=901 AND NumInProtocol=2 AND Dosage=2.5 AND Frequency=N'פעמיים ביום'"));
        }

        // M23: a measurement and a sub-measurement under it are saved; the measurement can't then be deleted.
        [Fact]
        public void SubMeasurement_IsSavedAndKeepsItsMeasurementFromDeletion()
        {
            using (FormSogSubMeasurements f = new FormSogSubMeasurements())
            {
                f.Show();
                DataGridView master = f.Find<DataGridView>("dataGridViewMeasurements");
                ((DataTable)master.DataSource).Rows.Add(null, 77, "סוכר");
                f.Find<Button>("buttonSave").PerformClick();

                // Setting CurrentCell moves the current row to measurement 77, so the
                // sub-measurement grid is tied to it before the new row is added.
                foreach (DataGridViewRow r in master.Rows)
                    if (!r.IsNewRow && r.Cells["Code"].Value.ToString() == "77")
                        master.CurrentCell = r.Cells["Name"];
                DataTable subs = ((DataView)f.Find<DataGridView>("dataGridViewSubMeasurements").DataSource).Table;
                DataRow sub = subs.NewRow();
                sub["CodeSubMeasure"] = 1;
                sub["SubMeasureName"] = "סוכר בצום";
                sub["UpperValue"] = 110;
                subs.Rows.Add(sub);
                f.Find<Button>("buttonSave").PerformClick();

                // A measurement that has sub-measurements is not deleted (Delete key, then save).
                foreach (DataGridViewRow r in master.Rows)
                    if (!r.IsNewRow && r.Cells["Code"].Value.ToString() == "77")
                        master.CurrentCell = r.Cells["Name"];
                // ProcessDeleteKey deletes the selected rows, so the current row must also be
                // selected. The method is not public, so reflection reaches it.
                master.CurrentRow.Selected = true;
                typeof(DataGridView).GetMethod("ProcessDeleteKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(master, new object[] { Keys.Delete });
                using (ModalCloser c = new ModalCloser())
                {
                    f.Find<Button>("buttonSave").PerformClick();
                    Assert.Single(c.Captions);
                }
            }
            Assert.Equal(1, db.Count("SOG_Measurements", "Code=77"));
            Assert.Equal(1, db.Count("SOG_SubMeasurements", "CodeMeasure=77 AND CodeSubMeasure=1 AND UpperValue=110"));
        }

        // M33: diagnosis lines are imported from a workbook once; a second import adds nothing.
        [Fact]
        public void ImportDiagnosis_AddsEachLineOnce()
        {
            string file = Path.Combine(Path.GetTempPath(), "icd9_test.xls");
            // Tab-separated text under an .xls name: a header row, then two diagnosis lines. The
            // second leaves SEX and AGE empty.
            File.WriteAllText(file, "TYPE\tCODE\tCODE2\tSHORT\tLONG\tSEX\tAGE\n9\t9991\t1\tקצר\tתיאור מלא\tM\t1\n9\t9992\t1\tקצר2\tתיאור 2\t\t\n");
            using (FormImportDiagnosis f = new FormImportDiagnosis())
            {
                f.Show();
                f.Find<TextBox>("textBoxFile").Text = file;
                f.Find<Button>("buttonRead").PerformClick();
                f.Find<Button>("buttonImport").PerformClick();
                f.Find<Button>("buttonImport").PerformClick();
                Assert.Equal("נוספו 0 אבחנות", f.Find<Label>("labelCount").Text);
            }
            Assert.Equal(2, db.Count("SOG_DIAGNOSIS_NEW", "CODE IN ('9991','9992')"));
            Assert.Equal(1, db.Count("SOG_DIAGNOSIS_NEW", "CODE='9991' AND LONG_TITLE=N'תיאור מלא'"));
        }

        // M32: protocol lines are imported; the protocol is added once and its lines numbered.
        [Fact]
        public void ImportMedicinesProtocols_AddsTheProtocolOnceAndNumbersItsLines()
        {
            string file = Path.Combine(Path.GetTempPath(), "protocols_test.xls");
            // Both lines belong to protocol 950 under the same name. The first has a duration and
            // frequency, the second only a remark.
            File.WriteAllText(file, "PROT\tNAME\tMED\tDOSE\tUNIT\tSTAB\tDUR\tFREQ\tCALC\tREM\n"
                + "950\tכימותרפיה\t3\t100\t1\t\t2\tפעם ביום\tmg\t\n950\tכימותרפיה\t4\t50\t1\t\t\t\tmg\tאחרי\n");
            using (FormImportMedicinesProtocols f = new FormImportMedicinesProtocols())
            {
                f.Show();
                f.Find<TextBox>("textBoxFile").Text = file;
                f.Find<Button>("buttonRead").PerformClick();
                f.Find<Button>("buttonImport").PerformClick();
            }
            // The protocol header is inserted once, even though two lines name it.
            Assert.Equal(1, db.Count("SOG_MedicinesProtocols", "ProtocolNum=950 AND ProtocolName=N'כימותרפיה'"));
            // Lines are numbered 1 and 2 within the protocol, in file order.
            Assert.Equal(1, db.Count("SOG_MidicinesInProtocols", "ProtocolNum=950 AND NumInProtocol=1 AND MedicineNum=3 AND Dosage=100"));
            Assert.Equal(1, db.Count("SOG_MidicinesInProtocols", "ProtocolNum=950 AND NumInProtocol=2 AND MedicineNum=4 AND Remarks=N'אחרי'"));
        }
    }
}
