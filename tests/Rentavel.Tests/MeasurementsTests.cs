/*
 * Adds measurement sets through the patient's measurement tab, hosted alone on a bare Form, and
 * checks what reaches Measurements and SubMeasurements. The tab's add button opens
 * FormMeasureAddUp modally. A ModalCloser callback fills that dialog and presses its save button,
 * and closes or answers any other window. The constructor gives ClassPubVars a ClassDBGetSet on
 * the test database.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Rentavel.Tests
{
    [Collection("WinForms")]
    public class MeasurementsTests
    {
        private readonly DatabaseFixture db;

        public MeasurementsTests(DatabaseFixture db)
        {
            this.db = db;
            ClassPubVars.CDGS = new ClassDBGetSet(db.ConnStr);
        }

        // A1: a body-measure set added from UC_TikMesurements through FormMeasureAddUp is saved
        // with its sub-measurements and the BMI worked out from height and weight.
        [Fact]
        public void MeasureSet_AddedFromTheTab_SavesSubMeasurementsWithBMI()
        {
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_Measurements WHERE Code=91) INSERT INTO SOG_Measurements (Code,Name) VALUES (91,N'מדדי גוף')");
            // The sub-measures of kind 91 are deleted and inserted again, so every run starts with
            // exactly height (BH), weight (BW) and BMI.
            db.Scalar("DELETE FROM SOG_SubMeasurements WHERE CodeMeasure=91");
            db.Scalar("INSERT INTO SOG_SubMeasurements (CodeMeasure,CodeSubMeasure,SubMeasureName,SpecialProperty) VALUES (91,1,N'גובה','BH'),(91,2,N'משקל','BW'),(91,3,'BMI','BMI')");
            using (Form host = new Form())
            using (var c = new ModalCloser(f =>
            {
                if (!(f is FormMeasureAddUp)) { f.Close(); return; }
                DataGridView g = f.Find<DataGridView>("dataGridViewTikSubMeasurements");
                foreach (DataGridViewRow r in g.Rows)
                {
                    if ((string)r.Cells["SpecialProperty"].Value == "BH") r.Cells["MeasureValue"].Value = 180.0;
                    // The weight cell is made current so the edit below commits its value.
                    if ((string)r.Cells["SpecialProperty"].Value == "BW") { r.Cells["MeasureValue"].Value = 81.0; g.CurrentCell = r.Cells["MeasureValue"]; }
                }
                // Begin and end an edit so the grid raises its edit events; any exception from
                // them is ignored.
                try { g.BeginEdit(false); g.EndEdit(); } catch { }
                f.Find<Button>("button1").PerformClick();
            }))
            {
                UC_TikMesurements uc = new UC_TikMesurements();
                host.Controls.Add(uc);
                host.Show();
                // Patient "MS1", admission "1".
                uc.initControl("MS1", "1", 1, false, true);
                ComboBox kind = uc.Find<ComboBox>("comboBox_SOG_Measurements");
                // The value is a short to match the combo's values.
                kind.SelectedValue = (short)91;
                uc.Find<Button>("buttonAdd").PerformClick();
                Assert.Equal(1, uc.Find<DataGridView>("dataGridViewMeasurements").Rows.Count);
            }
            Assert.Equal(1, db.Count("Measurements", "ID='MS1' AND CodeMeasure=91"));
            // Three sub-measurement rows are expected: height, weight and the computed BMI.
            Assert.Equal(3, db.Count("SubMeasurements", "ID='MS1' AND CodeMeasure=91"));
            // BMI = weight / height² in metres: 81 / (1.80 × 1.80) = 81 / 3.24 = 25.0, compared
            // after rounding to one decimal.
            Assert.Equal(25.0, System.Math.Round(System.Convert.ToDouble(db.Scalar("SELECT MeasureValue FROM SubMeasurements WHERE ID='MS1' AND CodeSubMeasure=3")), 1));
        }

        // A1: a set whose time is refused keeps its edits, so closing it asks whether to save.
        [Fact]
        public void MeasureSet_WithARefusedTime_AsksBeforeClosing()
        {
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_Measurements WHERE Code=92) INSERT INTO SOG_Measurements (Code,Name) VALUES (92,N'דופק')");
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_SubMeasurements WHERE CodeMeasure=92) INSERT INTO SOG_SubMeasurements (CodeMeasure,CodeSubMeasure,SubMeasureName) VALUES (92,1,N'דופק')");
            using (Form host = new Form())
            using (ModalCloser closer = new ModalCloser(f =>
            {
                // Every other window, such as the question asked on closing, is answered No.
                if (!(f is FormMeasureAddUp)) { f.DialogResult = DialogResult.No; return; }
                DataGridView g = f.Find<DataGridView>("dataGridViewTikSubMeasurements");
                // Editing the value cell marks the set as changed, so closing it later asks about
                // saving.
                g.CurrentCell = g.Rows[0].Cells["MeasureValue"];
                g.BeginEdit(false);
                g.EndEdit();
                // Two hours past the current time; the test expects this time to be refused.
                f.Find<DateTimePicker>("dateTimePickerMeasure").Value = System.DateTime.Now.AddHours(2);
                f.Find<Button>("button1").PerformClick();
                f.Close();
            }))
            {
                UC_TikMesurements uc = new UC_TikMesurements();
                host.Controls.Add(uc);
                host.Show();
                uc.initControl("MS2", "1", 1, false, true);
                uc.Find<ComboBox>("comboBox_SOG_Measurements").SelectedValue = (short)92;
                uc.Find<Button>("buttonAdd").PerformClick();
                // The caption of the question asked on closing must appear among the captions the
                // closer saw.
                Assert.Contains("מחיקת קבצים", closer.Captions);
            }
            // The refused time and the No answer leave nothing saved for MS2.
            Assert.Equal(0, db.Count("Measurements", "ID='MS2'"));
        }
    }
}
