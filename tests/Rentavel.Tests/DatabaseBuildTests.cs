using System.Linq;
using System.Windows.Forms;
using SlimDbFunc;
using Xunit;

namespace Rentavel.Tests
{
    [Collection("WinForms")]
    public class DatabaseBuildTests
    {
        private readonly DatabaseFixture db;

        public DatabaseBuildTests(DatabaseFixture db)
        {
            this.db = db;
        }

        private string[] Tables()
        {
            return new[] { "Settings", "Users", "UsersLoged", "PATIENTS", "RECEPTIONS", "TikEstimates_DIABETICFOOT", "SOG_MedicinesProtocols", "LogActions" };
        }

        // No error box: only the UsersPasswords notice (no caption) and CreateSQLIndexs's report.
        private static void AssertNoErrorBox(System.Collections.Generic.List<string> captions)
        {
            Assert.Contains("DefaultValues()", captions);
            Assert.All(captions, c => Assert.Contains(c, new[] { "", "DefaultValues()" }));
        }

        // B1 to B4 on the fixture's new database.
        [Fact]
        public void NewDatabase_HasTablesUpgradesSeedsAndIndexes()
        {
            AssertNoErrorBox(db.BuildCaptions);
            foreach (string table in Tables())
                Assert.Equal(1, (int)db.Scalar("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@t", new System.Data.SqlClient.SqlParameter("@t", table)));
            Assert.Equal(1, (int)db.Scalar("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='RECEPTIONS' AND COLUMN_NAME='BedNumber'"));
            Assert.Equal(1, (int)db.Scalar("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='Users' AND COLUMN_NAME='DateLastChangeedPass'"));
            Assert.True(db.Count("SOG_USER") > 0);
            Assert.True(db.Count("ProgWorkPermit") > 0);
            Assert.Equal(1, db.Count("sys.indexes", "name='IX_TikEstimates_DIABETICFOOT_ADM_NU_ID'"));
        }

        // B1 to B4 again on the same database: safe to run again, nothing changes.
        [Fact]
        public void SecondBuild_ChangesNothing()
        {
            string[] counted = { "SOG_USER", "ProgWorkPermit", "SOG_Estimates_FLACC", "UsersPasswords", "sys.indexes", "INFORMATION_SCHEMA.COLUMNS" };
            int[] before = counted.Select(t => db.Count(t)).ToArray();
            using (ModalCloser closer = new ModalCloser())
            {
                db.BuildDatabase(new ProgressBar());
                AssertNoErrorBox(closer.Captions);
            }
            Assert.Equal(before, counted.Select(t => db.Count(t)).ToArray());
        }

        // B3: a given dose with no full time gets its date and hour, minutes included.
        [Fact]
        public void FillDefaultValues_FillsTheFullTimeOfAGivenDose()
        {
            db.Scalar("INSERT INTO Medicines_Given (UserNum,ADM_NU,ID,NumInFile,DateGiven,HourGiven,WasGiven,Dosage) VALUES (1,'FT1','900000191',1,'2026-03-02',8.5,1,1)");
            using (new ModalCloser())
                new ClassBuildTables(db.ConnStr, new ProgressBar()).FillDefaultValues();
            Assert.Equal(new System.DateTime(2026, 3, 2, 8, 30, 0), db.Scalar("SELECT FullTimeGiven FROM Medicines_Given WHERE ADM_NU='FT1'"));
        }

        // I1: an index is created once; asking again leaves it as it is.
        [Fact]
        public void CreateSQLTableIndex_CreatesAMissingIndexOnce()
        {
            ClassSQLindexes idx = new ClassSQLindexes(db.ConnStr);
            Assert.Equal(1, idx.CreateSQLTableIndex("NonClustered", "IX_Test_RELEASES_DISDT", "RELEASES", "(DISDT Asc)"));
            Assert.Equal(1, idx.CreateSQLTableIndex("NonClustered", "IX_Test_RELEASES_DISDT", "RELEASES", "(DISDT Asc)"));
            Assert.Equal(1, db.Count("sys.indexes", "name='IX_Test_RELEASES_DISDT'"));
        }

        // I2, I3 (B5): fixing the indexes of a table that has some alters each index row of it.
        [Fact]
        public void SqlIndexesFixAndAlterIndex_RunOnATableWithIndexes()
        {
            ClassSQLindexes idx = new ClassSQLindexes(db.ConnStr);
            Assert.True(idx.AlterIndex("RECEPTIONS", "REBUILD"));
            Assert.False(idx.AlterIndex("NoSuchTable", "REBUILD"));
            Assert.True(idx.SqlIndexesFix("RECEPTIONS", 0, "REORGANIZE") > 0);
        }
    }
}
