/*
 * Drives FormTikRefoe, its note and nutrition controls and FormPatientsFoodMenus as a logged-in
 * user would, then checks both what the grids show and the rows in the database. The constructor
 * creates one user per type and points the static ClassPubVars at the fixture's database and a
 * temporary folder. Each test then sets the current user with LogIn, seeds a fresh patient and
 * admission with Admit, and opens the file on a tab with Open before clicking through the
 * controls. Because ClassPubVars is static, the WinForms collection keeps these tests from running
 * at the same time as others that set it.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rentavel.UserControls;
using SlimDbFunc;
using Xunit;
using static Rentavel.Tests.FormsTestHelper;

namespace Rentavel.Tests
{
    /// <summary>
    /// The notes of FormTikRefoe's tabs (UC_TableTracking: T14, T21), the nutrition assessment
    /// (UC_Nutrition: T20) and the patient's food menu (UC_PatientFoodMenu: T21, M17), written
    /// through the file as its user opens it.
    /// </summary>
    [Collection("WinForms")]
    public class NotesNutritionTests
    {
        /// <summary>
        /// One random folder under the temp path, shared by every test of the class because it is
        /// static.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Last id handed out by Admit. The increment gives each test its own patient within a run,
        /// and this base keeps the ids apart from the other test class, which starts at 430000000.
        /// </summary>
        private static int lastId = 510000000;
        private readonly DatabaseFixture db;

        public NotesNutritionTests(DatabaseFixture db)
        {
            this.db = db;
            // Creates users of types 0, 1, 3, 7 and 11, numbered 140 + type (140, 141, 143, 147,
            // 151). IF NOT EXISTS lets every test instance run this again without duplicate keys.
            foreach (int type in new[] { 0, 1, 3, 7, 11 })
                db.Scalar("IF NOT EXISTS (SELECT * FROM Users WHERE UserNum=@N) INSERT INTO Users (UserNum, UserId, UserPass, UserType, UserFullName) VALUES (@N, @U, '1', @T, N'משתמש')",
                    new SqlParameter("@N", 140 + type), new SqlParameter("@U", "user" + (140 + type)), new SqlParameter("@T", type));
            // ClassPubVars is static and is also set by the other test class, so each instance
            // sets it again rather than relying on whichever test ran last.
            ClassPubVars.Working_Departments = "";
            ClassPubVars.CDGS = new ClassDBGetSet(db.ConnStr);
            ClassPubVars.CGFD = new ClassGetFromDb(db.ConnStr);
            ClassPubVars.MainFolder = Root;
            ClassPubVars.FilesFolder = Path.Combine(Root, "Tiks");
        }

        #region Helpers - start
        /// <summary>The user of this type (user number 140 + type) is logged in.</summary>
        private static void LogIn(int type)
        {
            // Only sets the globals that the forms read; the user row itself was inserted by the
            // constructor, so type 11 becomes user 151.
            ClassPubVars.UserType = type;
            ClassPubVars.UserNum = 140 + type;
        }

        /// <summary>A patient with one open admission (ADM_NU "N"+id).</summary>
        private string Admit()
        {
            // Each call takes the next id, for example 510000001 and then 510000002; the admission
            // number is that id prefixed with N.
            string id = (++lastId).ToString();
            // P_NUM is computed as MAX+1 inside the insert, which holds only while tests of the
            // collection do not insert at the same time.
            db.Scalar("INSERT INTO PATIENTS (P_NUM, ID, FIRST_NAME, THIRD_NAME) VALUES ((SELECT ISNULL(MAX(P_NUM),0)+1 FROM PATIENTS), @ID, N'רות', N'שמש')", new SqlParameter("@ID", id));
            // The admission is dated today, in department '01' with Status '0', and its I_NUM is
            // numbered the same MAX+1 way.
            db.Scalar("INSERT INTO RECEPTIONS (I_NUM, ID, ADDT, ADM_NU, ADM_TRAN_DEP, DEP_TREATING, Status) VALUES ((SELECT ISNULL(MAX(I_NUM),0)+1 FROM RECEPTIONS), @ID, @ADDT, @ADM, '01', 1, '0')",
                new SqlParameter("@ID", id), new SqlParameter("@ADDT", DateTime.Today), new SqlParameter("@ADM", "N" + id));
            return id;
        }

        /// <summary>
        /// The file of id, shown with the tab page (and the inner tab page) selected. A box that
        /// the loading shows is closed (for a doctor the unseen lab tests count fails).
        /// </summary>
        private static FormTikRefoe Open(string id, string tab, string innerTab = null)
        {
            // The admission number passed is "N"+id, matching the row that Admit inserted.
            FormTikRefoe tik = new FormTikRefoe(id, "N" + id, "רות שמש", "");
            using (new ModalCloser())
            {
                tik.Show();
                // The tab is selected inside the closer's scope too, so a box raised while that
                // page loads is handled as well.
                tik.Find<TabControl>("tabControl1").SelectedTab = tik.Find<TabPage>(tab);
                // innerTab must be a page of tabControlSeodi; null leaves that control as it is.
                if (innerTab != null) tik.Find<TabControl>("tabControlSeodi").SelectedTab = tik.Find<TabPage>(innerTab);
            }
            return tik;
        }

        /// <summary>
        /// Inserts a note for admission "N"+id into the named table with the given author. A table
        /// name cannot be a parameter, so it is concatenated and only fixed names are passed.
        /// </summary>
        private void AddNote(string table, string id, int userNum, string details)
        {
            db.Scalar("INSERT INTO " + table + " (I_NUM, ADM_NU, ID, I_DATE, USER_NUM, DETAILS) VALUES ((SELECT ISNULL(MAX(I_NUM),0)+1 FROM " + table + "), @ADM, @ID, GETDATE(), @U, @D)",
                new SqlParameter("@ADM", "N" + id), new SqlParameter("@ID", id), new SqlParameter("@U", userNum), new SqlParameter("@D", details));
        }

        /// <summary>
        /// Makes the first row whose cell equals value the current row; First throws, failing the
        /// test, when no row matches. value.Equals is used, so its type must match the cell's, for
        /// example a string for a text column.
        /// </summary>
        private static void Select(DataGridView grid, string column, object value)
        {
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => value.Equals(r.Cells[column].Value)).Cells[column];
        }
        #endregion Helpers - end

        // T14: the doctor adds a course note from typed and saved text; it is listed and saved
        // with the user, the server's date and the time.
        [Fact]
        public void IshpozNote_AddedWithASavedText_IsSavedAndListed()
        {
            // Type 1 is user 141, the author the database asserts expect.
            LogIn(1);
            string id = Admit();
            // Seeds the saved text with code NN1 once per database, so reruns reuse it.
            db.Scalar("IF NOT EXISTS (SELECT * FROM SOG_TEXT_ISHPOZ WHERE CODE='NN1') INSERT INTO SOG_TEXT_ISHPOZ (CODE, Description) VALUES ('NN1', N'מצב יציב')");
            using (FormTikRefoe tik = Open(id, "tabPageIshpoz"))
            using (new ModalCloser(f =>
            {
                // The saved-text chooser opens as FormCodes. The handler selects NN1 and clicks
                // the private toolStripButtonChoose through reflection, which works only because
                // FormCodes is a FormQueryTableIndex.
                if (f is FormCodes)
                {
                    Select(f.Find<DataGridView>("dataGridView1"), "CODE", "NN1");
                    ((ToolStripButton)typeof(FormQueryTableIndex).GetField("toolStripButtonChoose", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
                }
                // Any form still visible, including FormCodes if choosing left it open, is closed
                // so that the modal call returns.
                if (f.Visible) f.Close();
            }))
            {
                UC_TableTracking uc = tik.Find<UC_TableTracking>("uC_TableTrackingIshpoz");
                TextBox text = uc.Find<TextBox>("textBoxDetails");
                // Add is clicked before typing, so the text box is editable when its text is set.
                uc.Find<Button>("buttonAdd").PerformClick();
                text.Text = "בבוקר: ";
                // The caret goes to the end, so the chosen text lands after the typed prefix; the
                // expected value shows it appended with a trailing CRLF.
                text.SelectionStart = text.Text.Length;
                uc.Find<Button>("buttonChooseText").PerformClick();
                uc.Find<Button>("buttonSave").PerformClick();
                DataGridView grid = uc.Find<DataGridView>("dataGridViewTracking");
                // One row only, because the patient is new to this test.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("בבוקר: מצב יציב\r\n", grid.Rows[0].Cells["DETAILS"].Value);
                // After saving, the box returns to read-only.
                Assert.True(text.ReadOnly);
            }
            // Checked after the form is disposed: author 141, the admission and a non-null I_TIME.
            Assert.Equal(1, db.Count("ISHPOZ", "ID='" + id + "' AND ADM_NU='N" + id + "' AND USER_NUM=141 AND DETAILS=N'בבוקר: מצב יציב\r\n' AND I_TIME IS NOT NULL"));
            // I_DATE is compared with DateTime.Today, so it must be stored with no time of day.
            Assert.Equal(DateTime.Today, (DateTime)db.Scalar("SELECT I_DATE FROM ISHPOZ WHERE ID='" + id + "'"));
        }

        // T21: the nurse updates her own nursing note; another user's note is refused.
        [Fact]
        public void NursingNote_IsUpdatedOnlyByItsAuthor()
        {
            // Nurse type 3 is user 143, the author of the first note.
            LogIn(3);
            string id = Admit();
            // Two notes, one by the logged-in user 143 and one by user 147.
            AddNote("NURSING", id, 143, "שלי");
            AddNote("NURSING", id, 147, "של אחר");
            // The nursing control lies on tabPageSeodiReport inside tabPageSeodi.
            using (FormTikRefoe tik = Open(id, "tabPageSeodi", "tabPageSeodiReport"))
            using (ModalCloser closer = new ModalCloser())
            {
                UC_TableTracking uc = tik.Find<UC_TableTracking>("uC_TableTrackingNursing");
                DataGridView grid = uc.Find<DataGridView>("dataGridViewTracking");
                TextBox text = uc.Find<TextBox>("textBoxDetails");
                Select(grid, "DETAILS", "של אחר");
                uc.Find<Button>("buttonUp").PerformClick();
                // Updating another user's note raises exactly one box with this caption; Single
                // fails if there were none or several.
                Assert.Equal("עדכון", closer.Captions.Single());
                Assert.True(text.ReadOnly);
                // The own note is selected next and updated in the same window.
                Select(grid, "DETAILS", "שלי");
                uc.Find<Button>("buttonUp").PerformClick();
                text.Text = "שלי, מעודכן";
                uc.Find<Button>("buttonSave").PerformClick();
            }
            // Both rows are checked, so the refused update must have written nothing to the other
            // user's note.
            Assert.Equal(1, db.Count("NURSING", "ID='" + id + "' AND USER_NUM=143 AND DETAILS=N'שלי, מעודכן'"));
            Assert.Equal(1, db.Count("NURSING", "ID='" + id + "' AND USER_NUM=147 AND DETAILS=N'של אחר'"));
        }

        // A user whose tab is not enabled, and any user of a locked file, can add or update no note.
        [Fact]
        public void Notes_AreRefused_WithoutTheTabsPermission_OrOnALockedFile()
        {
            // User 147 of type 7 gets no Ishpoz buttons but does get the Social tab's Add, so the
            // refusal follows the tab and not the user.
            LogIn(7);
            string id = Admit();
            using (FormTikRefoe tik = Open(id, "tabPageIshpoz"))
            {
                UC_TableTracking ishpoz = tik.Find<UC_TableTracking>("uC_TableTrackingIshpoz");
                Assert.False(ishpoz.Find<Button>("buttonAdd").Enabled || ishpoz.Find<Button>("buttonUp").Enabled);
                tik.Find<TabControl>("tabControl1").SelectedTab = tik.Find<TabPage>("tabPageSocial");
                Assert.True(tik.Find<UC_TableTracking>("uC_TableTrackingSocial").Find<Button>("buttonAdd").Enabled);
            }

            // As user 140, a release row with a Seodi release date is added for the admission;
            // this is the lock the second file is expected to read.
            LogIn(0);
            db.Scalar("INSERT INTO RELEASES (R_NUM, ID, AD_NU, DISDT, SeodiUserReleased, SeodiDateReleased) VALUES ((SELECT ISNULL(MAX(R_NUM),0)+1 FROM RELEASES), @ID, @ADM, GETDATE(), 143, GETDATE())",
                new SqlParameter("@ID", id), new SqlParameter("@ADM", "N" + id));
            // A new FormTikRefoe is opened so that the release is read as the file loads.
            using (FormTikRefoe tik = Open(id, "tabPageSocial"))
            {
                UC_TableTracking social = tik.Find<UC_TableTracking>("uC_TableTrackingSocial");
                Assert.False(social.Find<Button>("buttonAdd").Enabled || social.Find<Button>("buttonUp").Enabled);
            }
        }

        // T20: the dietitian adds a nutrition assessment with a double click on save; it is saved
        // once with the user and the time and the list reloads.
        [Fact]
        public void Nutrition_AddedWithADoubleClick_IsSavedOnceAndListed()
        {
            // Dietitian type 11 is user 151.
            LogIn(11);
            string id = Admit();
            using (FormTikRefoe tik = Open(id, "tabPageTzona"))
            {
                UC_Nutrition uc = tik.Field<UC_Nutrition>("ucNutrition");
                tik.Field<ToolStripButton>("toolStripButtonNutritionAdd").PerformClick();
                uc.Find<TextBox>("textBoxCurrentBW").Text = "58";
                uc.Find<TextBox>("textBoxDiagnosis").Text = "תת תזונה";
                // Save is clicked twice in a row, yet the database check below expects a single
                // row.
                uc.Find<Button>("buttonSave").PerformClick();
                uc.Find<Button>("buttonSave").PerformClick();
                // The grid is polled with Until rather than read at once, because the list reloads
                // after the click returns.
                Until(() => tik.Find<DataGridView>("dataGridViewNutriotions").Rows.Count == 1);
                // SaveDone must be false once the save has finished.
                Assert.False(uc.SaveDone);
            }
            // CurrentBW=58 checks the number typed as text, and Date_Insert must be set.
            Assert.Equal(1, db.Count("NUTRITION", "ID='" + id + "' AND ADM_NU='N" + id + "' AND UserNum=151 AND Diagnosis=N'תת תזונה' AND CurrentBW=58 AND Date_Insert IS NOT NULL"));
        }

        // T20: the author updates her assessment in place.
        [Fact]
        public void Nutrition_UpdatedInPlace()
        {
            LogIn(11);
            string id = Admit();
            // RecNum is not supplied, so the database generates it and the next query reads it
            // back.
            db.Scalar("INSERT INTO NUTRITION (ID, ADM_NU, UserNum, Date_Insert, Diagnosis) VALUES (@ID, @ADM, 151, GETDATE(), N'ראשון')",
                new SqlParameter("@ID", id), new SqlParameter("@ADM", "N" + id));
            // The (int) cast requires RecNum to be an int column.
            int recNum = (int)db.Scalar("SELECT RecNum FROM NUTRITION WHERE ID=@ID", new SqlParameter("@ID", id));
            using (FormTikRefoe tik = Open(id, "tabPageTzona"))
            {
                UC_Nutrition uc = tik.Field<UC_Nutrition>("ucNutrition");
                tik.Field<ToolStripButton>("toolStripButtonNutritionUP").PerformClick();
                uc.Find<TextBox>("textBoxDiagnosis").Text = "מעודכן";
                uc.Find<Button>("buttonSave").PerformClick();
                // Waits until SaveDone turns false, taken here as the end of the save.
                Until(() => !uc.SaveDone);
            }
            // Checking by RecNum shows that the same row changed rather than a new one being
            // added.
            Assert.Equal(1, db.Count("NUTRITION", "RecNum=" + recNum + " AND Diagnosis=N'מעודכן'"));
        }

        // T20: a chosen assessment is shown read-only and cannot be saved.
        [Fact]
        public void Nutrition_View_IsReadOnly()
        {
            LogIn(11);
            string id = Admit();
            db.Scalar("INSERT INTO NUTRITION (ID, ADM_NU, UserNum, Date_Insert, Diagnosis) VALUES (@ID, @ADM, 151, GETDATE(), N'לצפייה')",
                new SqlParameter("@ID", id), new SqlParameter("@ADM", "N" + id));
            using (FormTikRefoe tik = Open(id, "tabPageTzona"))
            {
                UC_Nutrition uc = tik.Field<UC_Nutrition>("ucNutrition");
                // Opening the tab on an existing assessment shows it without any button being
                // clicked.
                Assert.True(uc.Visible);
                Assert.Equal("לצפייה", uc.Find<TextBox>("textBoxDiagnosis").Text);
                Assert.False(uc.Find<TextBox>("textBoxDiagnosis").Enabled);
                Assert.False(uc.Find<Button>("buttonSave").Enabled);
            }
        }

        // T21 and M17: the nurse sets a new food menu; it becomes the active one, the previous one
        // becomes inactive, the nutrition tab shows it and the food census counts it.
        [Fact]
        public void FoodMenu_NewMenuBecomesActive_PreviousInactive()
        {
            LogIn(3);
            string id = Admit();
            // The new menu code is one above the highest, for example 5 when 1 to 4 exist.
            short menu = Convert.ToInt16(db.Scalar("SELECT ISNULL(MAX(Code),0)+1 FROM SOG_FoodMenu"));
            // The code is appended to the name, so the label and census checks find this menu
            // among those left by earlier runs.
            db.Scalar("INSERT INTO SOG_FoodMenu (Code, Name) VALUES (@C, N'צמחוני " + menu + "')", new SqlParameter("@C", menu));
            // An active menu 1 by user 143 already exists, so saving a new menu has to turn it
            // inactive.
            db.Scalar("INSERT INTO PatientsFoodMenus (ID, ADM_NU, CreateDateTime, UserNum_Create, SogFoodMenu, Status) VALUES (@ID, @ADM, GETDATE(), 143, 1, 'true')",
                new SqlParameter("@ID", id), new SqlParameter("@ADM", "N" + id));
            using (FormTikRefoe tik = Open(id, "tabPageSeodi", "tabPage1"))
            {
                UC_PatientFoodMenu uc = tik.Find<UC_PatientFoodMenu>("uC_PatientFoodMenuSeodi");
                ComboBox combo = uc.Find<ComboBox>("comboBoxSogFoodMenu");
                // Steps through the combo items until the new code is selected, stopping at the
                // last item if it is never found.
                for (int i = 0; i < combo.Items.Count && combo.SelectedValue.ToString() != menu.ToString(); i++) combo.SelectedIndex = i;
                uc.Find<TextBox>("textBoxRem").Text = "ללא גלוטן";
                uc.Find<Button>("buttonSave").PerformClick();
                // Two rows: the earlier menu, now inactive, and the new active one.
                Assert.Equal(2, uc.Find<DataGridView>("dataGridViewFoodMenus").Rows.Count);
                // The nutrition tab's labels show the active menu's name and remark.
                Assert.Equal("צמחוני " + menu, tik.Find<Label>("labelSogFoodName").Text);
                Assert.Equal("ללא גלוטן", tik.Find<Label>("labelFoodMenuRem").Text);
            }
            // Status is compared as the text 'false' or 'true'.
            Assert.Equal(1, db.Count("PatientsFoodMenus", "ID='" + id + "' AND SogFoodMenu=1 AND Status='false'"));
            Assert.Equal(1, db.Count("PatientsFoodMenus", "ID='" + id + "' AND ADM_NU='N" + id + "' AND SogFoodMenu=" + menu + " AND Status='true' AND UserNum_Create=143 AND Rem=N'ללא גלוטן'"));
            // A census form opened on its own must count this patient once under the new menu;
            // other menus may hold rows from other tests, so only this one is checked.
            using (FormPatientsFoodMenus census = new FormPatientsFoodMenus())
            {
                census.Show();
                Assert.Contains(census.Find<DataGridView>("dataGridViewTotals").Rows.Cast<DataGridViewRow>(),
                    r => r.Cells["FoodMenuName"].Value.ToString() == "צמחוני " + menu && Convert.ToInt32(r.Cells["Patients"].Value) == 1);
            }
        }
    }
}
