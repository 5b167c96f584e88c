/*
 * Runs the prescription-preparation screens against a real database. Each test builds a form and
 * clicks its toolbar buttons, ModalCloser answers the dialogs those clicks open, and the
 * DatabaseFixture checks the resulting rows. The constructor resets static ClassPubVars state,
 * then clears and reseeds the prescription and protocol tables before every test. After that,
 * protocol 801 always has two lines, one of them with zero dosage, and protocol 802 has one. The
 * WinForms collection makes xUnit run these tests one at a time, which they need because they
 * share that static state and the database.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Rentavel.Tests
{
    [Collection("WinForms")]
    public class PrescriptionsTests
    {
        private readonly DatabaseFixture db;

        /// <summary>
        /// xUnit creates a new instance for every test, so this reset runs before each fact. It
        /// also sets UserType back to 0, because the first test raises it to 2 partway through.
        /// UserNum 7 is the value the Status/UserNum assertions look for.
        /// </summary>
        public PrescriptionsTests(DatabaseFixture db)
        {
            this.db = db;
            // This is set before any form in the tests is constructed.
            ClassPubVars.CDGS = new ClassDBGetSet(db.ConnStr);
            ClassPubVars.UserType = 0;
            ClassPubVars.UserNum = 7;
            // The line and cycle tables are emptied completely, but only protocols 801 and 802 are
            // removed. Their medicine rows are deleted before the protocol rows they belong to.
            db.Scalar("DELETE FROM PrescriptionsPreparations; DELETE FROM PrescriptionsMedicinesLines; DELETE FROM PrescriptionsMedicinesCycles; " +
                      "DELETE FROM SOG_MidicinesInProtocols WHERE ProtocolNum IN (801,802); DELETE FROM SOG_MedicinesProtocols WHERE ProtocolNum IN (801,802)");
            // Settings is seeded only when it is empty, so repeated runs keep one row. The
            // start-prepare test later reads MAX(Last_PreperationNumber) from it.
            db.Scalar("IF NOT EXISTS (SELECT * FROM Settings) INSERT INTO Settings (CompName) VALUES (N'בית חולים')");
            db.Scalar("INSERT INTO SOG_MedicinesProtocols (ProtocolNum, ProtocolName) VALUES (801, N'פרוטוקול א'); " +
                      "INSERT INTO SOG_MedicinesProtocols (ProtocolNum, ProtocolName) VALUES (802, N'פרוטוקול ב'); " +
                      "INSERT INTO SOG_MidicinesInProtocols (ProtocolNum, NumInProtocol, MedicineNum, Dosage) VALUES (801, 1, 5, 10); " +
                      "INSERT INTO SOG_MidicinesInProtocols (ProtocolNum, NumInProtocol, MedicineNum, Dosage) VALUES (801, 2, 6, 0); " +
                      "INSERT INTO SOG_MidicinesInProtocols (ProtocolNum, NumInProtocol, MedicineNum, Dosage) VALUES (802, 1, 7, 3)");
        }

        /// <summary>Fills the add/edit dialog of a request and confirms it.</summary>
        private static void FillRequest(Form f, string id, string adm, int protocol)
        {
            // The cast throws if the modal that opened is not the add/edit form. SelectedValue is
            // given the protocol number itself.
            FormPrescriptionsAddUp p = (FormPrescriptionsAddUp)f;
            p.Find<TextBox>("textBoxID").Text = id;
            p.Find<TextBox>("textBoxADM_NU").Text = adm;
            p.Find<ComboBox>("comboBoxProtocolNum").SelectedValue = protocol;
            // Clicking OK from inside the ModalCloser callback closes the dialog, which lets the
            // toolbar PerformClick return.
            p.Find<Button>("buttonOK").PerformClick();
        }

        // M16 / U10: a request added from the open tab gets the file's next number and the protocol's lines; editing it swaps the lines.
        [Fact]
        public void Request_IsAddedWithProtocolLinesThenEditedToAnotherProtocol()
        {
            using (FormPrescriptionsPreparations form = new FormPrescriptionsPreparations())
            {
                form.Show();
                UC_Prescriptions open = form.Find<UC_Prescriptions>("uC_Prescriptions0");
                // Two identical adds are made. Because the table was emptied, the second request
                // is the one checked as PrescriptionNum 2 below.
                using (new ModalCloser(f => FillRequest(f, "111", "A1", 801)))
                    open.Field<ToolStripButton>("toolStripButton_PrescriptionAdd").PerformClick();
                using (new ModalCloser(f => FillRequest(f, "111", "A1", 801)))
                    open.Field<ToolStripButton>("toolStripButton_PrescriptionAdd").PerformClick();
                Assert.Equal(2, db.Count("PrescriptionsPreparations", "ID='111' AND ADM_NU='A1' AND Status=0 AND UserNum=7"));
                // There are two lines because protocol 801 was seeded with two medicines, and the
                // lines grid shows the same two rows.
                Assert.Equal(2, db.Count("PrescriptionsMedicinesLines", "PrescriptionNum=2 AND ProtocolNum=801"));
                Assert.Equal(2, open.Find<UC_ProtocolMedicines>("uC_ProtocolMedicines1").Find<DataGridView>("dataGridView1").Rows.Count);

                // Rows[1] is the second request. Editing it to 802 replaces its two 801 lines with
                // 802's single line.
                open.dataGridView1.CurrentCell = open.dataGridView1.Rows[1].Cells["PatientName"];
                using (new ModalCloser(f => FillRequest(f, "111", "A1", 802)))
                    open.Field<ToolStripButton>("toolStripButton_PrescriptionEdit").PerformClick();
                Assert.Equal(802, db.Scalar("SELECT ProtocolNum FROM PrescriptionsPreparations WHERE PrescriptionNum=2"));
                Assert.Equal(1, db.Count("PrescriptionsMedicinesLines", "PrescriptionNum=2"));
            }

            // A user whose role hides the edit button opens no request by a double click.
            ClassPubVars.UserType = 2;
            // The new form loads with UserType 2. A ModalCloser with no callback only records the
            // caption of any dialog that opens.
            using (FormPrescriptionsPreparations form = new FormPrescriptionsPreparations())
            using (ModalCloser closer = new ModalCloser())
            {
                form.Show();
                UC_Prescriptions open = form.Find<UC_Prescriptions>("uC_Prescriptions0");
                open.dataGridView1.CurrentCell = open.dataGridView1.Rows[1].Cells["PatientName"];
                // Raise calls the protected OnDoubleClick by name. An empty Captions list shows
                // that no edit dialog opened.
                FormsTestHelper.Raise(open.dataGridView1, "OnDoubleClick", System.EventArgs.Empty);
                Assert.Empty(closer.Captions);
            }
        }

        // U12: a line without dosage stops the start; once its dosage is typed in, the lines become cycles and the request moves to status 1, and the other tabs blink.
        [Fact]
        public void StartPrepare_NeedsEveryDosageThenMakesCyclesAndTellsTheOtherTabs()
        {
            using (FormPrescriptionsPreparations form = new FormPrescriptionsPreparations())
            {
                form.Show();
                UC_Prescriptions open = form.Find<UC_Prescriptions>("uC_Prescriptions0");
                using (new ModalCloser(f => FillRequest(f, "222", "B1", 801)))
                    open.Field<ToolStripButton>("toolStripButton_PrescriptionAdd").PerformClick();
                ToolStripButton start = open.Field<ToolStripButton>("toolStripButton_StartPrescriptionPrepare");
                using (ModalCloser c = new ModalCloser(f => f.DialogResult = DialogResult.Yes))
                {
                    start.PerformClick();
                        Assert.Equal(2, c.Captions.Count);
                }
                Assert.Equal(0, db.Count("PrescriptionsMedicinesCycles"));
                Assert.Equal(1, db.Count("PrescriptionsPreparations", "Status=0"));

                // The lines grid belongs to the nested UC_ProtocolMedicines and shows the current
                // request's lines.
                DataGridView lines = open.Find<UC_ProtocolMedicines>("uC_ProtocolMedicines1").Find<DataGridView>("dataGridView1");
                // Going through BeginEdit, the editing control and EndEdit commits the value the
                // way a user would. The next assertion shows the commit reaches the database
                // immediately.
                lines.CurrentCell = lines.Rows[1].Cells["Dosage"];
                lines.BeginEdit(true);
                lines.EditingControl.Text = "4";
                lines.EndEdit();
                Assert.Equal(4.0, db.Scalar("SELECT Dosage FROM PrescriptionsMedicinesLines WHERE MedicineLine=2"));

                using (new ModalCloser(f => f.DialogResult = DialogResult.Yes))
                    start.PerformClick();
                // There are two cycles, one per protocol line, all with CycleNum 1 and stamped
                // with the preparation number that Settings now holds.
                Assert.Equal(2, db.Count("PrescriptionsMedicinesCycles", "ID='222' AND CycleNum=1 AND Status=0 AND PreperationNumber=(SELECT MAX(Last_PreperationNumber) FROM Settings)"));
                Assert.Equal(1, db.Count("PrescriptionsPreparations", "Status=1"));
                // The timer is stopped and its private Tick handler is invoked by reflection, so
                // the change check runs exactly once and right away.
                form.Field<Timer>("timerChanges").Enabled = false;
                form.GetType().GetMethod("timerChanges_Tick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                // Only the other tab blinks; the tab that made the change does not.
                Assert.True(form.Find<UC_Prescriptions>("uC_Prescriptions1").timerBlinkRefresh.Enabled);
                Assert.False(open.timerBlinkRefresh.Enabled);
            }
        }

        // M15: the nurse's view lists only the admitted files of the user's departments and shows the medicines being given of the chosen one.
        [Fact]
        public void MedicinesToGiveToAll_ListsAdmittedFilesAndTheirMedicines()
        {
            // Patient 933 gets three admissions. M1 is in department 4, M0 is in department 4 but
            // has Status '1', and M9 is in department 5, so only M1 passes both filters. The
            // Medicines row gives M1 a single medicine.
            db.Scalar("DELETE FROM RECEPTIONS WHERE I_NUM IN (9801,9802,9803); DELETE FROM Medicines WHERE ID='933'; " +
                      "INSERT INTO PATIENTS (P_NUM, ID, FIRST_NAME) VALUES (9801, '933', N'רות'); " +
                      "INSERT INTO RECEPTIONS (I_NUM, ID, ADM_NU, DEP_TREATING) VALUES (9801, '933', 'M1', 4); " +
                      "INSERT INTO RECEPTIONS (I_NUM, ID, ADM_NU, DEP_TREATING, Status) VALUES (9802, '933', 'M0', 4, '1'); " +
                      "INSERT INTO RECEPTIONS (I_NUM, ID, ADM_NU, DEP_TREATING) VALUES (9803, '933', 'M9', 5); " +
                      "INSERT INTO Medicines (UserNum, ID, ADM_NU, NumInFile, Status, StepNum) VALUES (7, '933', 'M1', 1, 1, 2)");
            // Working_Departments is static, so the finally block clears it to keep it from
            // leaking into later tests.
            ClassPubVars.Working_Departments = "4";
            try
            {
                using (FormMedicinesToGiveToAll form = new FormMedicinesToGiveToAll())
                {
                    form.Show();
                    DataGridView files = form.Find<DataGridView>("dataGridViewFiles");
                    // Filtering on ID 933 ignores rows left by other data in the shared database,
                    // and only M1 may remain.
                    Assert.Equal(new[] { "M1" }, files.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["ID"].Value.ToString() == "933").Select(r => r.Cells["ADM_NU"].Value.ToString()));
                    // Setting CurrentCell on a file row is what fills the medicines grid for that
                    // file.
                    files.CurrentCell = files.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ADM_NU"].Value.ToString() == "M1").Cells["ID"];
                    Assert.Equal(1, form.Find<DataGridView>("dataGridViewMedicinesToGive").Rows.Count);
                }
            }
            finally
            {
                ClassPubVars.Working_Departments = "";
            }
        }
    }
}
