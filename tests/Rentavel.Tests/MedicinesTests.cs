/*
 * Opens the medicines tab hosted through FormsTestHelper.Host and drives FormMedicineAddUp through
 * ModalCloser callbacks, once to add a prescription and once to stop one, then checks the
 * Medicines rows. The constructor makes user 1 with type 0 the current user; the stop test expects
 * that user as the one who stopped it.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Rentavel.Tests.FormsTestHelper;

namespace Rentavel.Tests
{
    [Collection("WinForms")]
    public class MedicinesTests
    {
        private readonly DatabaseFixture db;

        public MedicinesTests(DatabaseFixture db)
        {
            this.db = db;
            ClassPubVars.UserType = 0;
            ClassPubVars.UserNum = 1;
        }

        /// <summary>
        /// Tries each item in turn until its SelectedValue reads as value. If none matches, the
        /// last item stays selected; an empty combo is left untouched.
        /// </summary>
        private static void Choose(ComboBox cb, string value)
        {
            for (int i = 0; i < cb.Items.Count; i++)
            {
                cb.SelectedIndex = i;
                if (cb.SelectedValue.ToString() == value) return;
            }
        }

        // D1: a medicine prescribed from the list lands in Medicines with the next NumInFile.
        [Fact]
        public void D1_MedicineAddedFromList_GetsNextNumInFile()
        {
            // An existing prescription with NumInFile 4 means the new one must get 5.
            db.Scalar("INSERT INTO Medicines (UserNum,ADM_NU,ID,NumInFile,Status,StepNum) VALUES (1,'MD1','900000001',4,1,1)");
            UC_TikMedicines uc = new UC_TikMedicines();
            using (Form host = Host(uc))
            using (new ModalCloser(f =>
            {
                if (f is FormMedicineAddUp)
                {
                    // The medicine kind is set straight on the label; the final check expects
                    // MedicineKind 1.
                    f.Find<Label>("label_MedicineKind").Text = "1";
                    Choose(f.Find<ComboBox>("comboBox_SOG_MedicineShapes"), "1");
                    Choose(f.Find<ComboBox>("comboBox_SOG_MedicineUnit"), "1");
                    Choose(f.Find<ComboBox>("comboBox_SOG_MedicineStatus"), "1");
                    f.Find<TextBox>("textBoxDosage").Text = "2";
                    f.Find<TextBox>("textBoxRegularity").Text = "3";
                    f.Find<Button>("buttonOK").PerformClick();
                }
                // Any window still open after the callback is closed.
                if (f.Visible) f.Close();
            }))
            {
                uc.initControl("900000001", "MD1", "חולה", "", false, true, false, "רשימת תרופות / הוראות", "", false, true);
                uc.Find<Button>("buttonAddMedicine").PerformClick();
                // Two rows: the existing prescription and the new one.
                Assert.Equal(2, uc.Find<DataGridView>("dataGridViewMedicines").Rows.Count);
            }
            // NumInFile 5 is the existing 4 plus one, with the dosage and kind typed in and
            // StepNum 1.
            Assert.Equal(1, db.Count("Medicines", "ID='900000001' AND ADM_NU='MD1' AND NumInFile=5 AND MedicineKind=1 AND Dosage=2 AND StepNum=1"));
        }

        // D2: stopping a prescription (Status 2) moves it to step 3 with the stop date and user.
        [Fact]
        public void D2_StoppedPrescription_GoesToStep3WithStopper()
        {
            db.Scalar("INSERT INTO Medicines (UserNum,ADM_NU,ID,NumInFile,MedicineKind,MedicineShape,UnitKind,Dosage,Regularity,Status,StepNum,DocHoraaKind) VALUES (1,'MD2','900000002',1,1,1,1,2,3,1,1,0)");
            UC_TikMedicines uc = new UC_TikMedicines();
            using (Form host = Host(uc))
            using (new ModalCloser(f =>
            {
                if (f is FormMedicineAddUp)
                {
                    Choose(f.Find<ComboBox>("comboBox_SOG_MedicineStatus"), "2");
                    f.Find<Button>("buttonOK").PerformClick();
                }
                if (f.Visible) f.Close();
            }))
            {
                uc.initControl("900000002", "MD2", "חולה", "", false, true, false, "רשימת תרופות / הוראות", "", false, true);
                DataGridView grid = uc.Find<DataGridView>("dataGridViewMedicines");
                // The current cell picks the prescription. OnDoubleClick is protected, so it is
                // invoked through reflection to open the update dialog.
                grid.CurrentCell = grid.Rows[0].Cells["NumInFile"];
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { System.EventArgs.Empty });
            }
            // Stopping must set step 3, the stopping user 1, the stop date and the finish day.
            Assert.Equal(1, db.Count("Medicines", "ID='900000002' AND Status=2 AND StepNum=3 AND MedicineStopedBy_UserNum=1 AND MedicineStoped_Date IS NOT NULL AND GivingFinishDay IS NOT NULL"));
        }
    }
}
