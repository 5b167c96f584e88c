using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using SqlServer;
using Xunit;

namespace Rentavel.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in in the test process on a free loopback port with a temporary
    /// data folder, creates the Rentavel database (CREATE DATABASE in master, as FormSplash does on
    /// error 4060) and builds it through the program's own ClassBuildTables, as the start does on a
    /// new database. The boxes shown while building are kept in BuildCaptions.
    /// </summary>
    public sealed class DatabaseFixture : IDisposable
    {
        public readonly TdsServer Server;
        public readonly string ConnStr;
        public readonly List<string> BuildCaptions;

        public DatabaseFixture()
        {
            Server = TdsServer.Start(0, Path.Combine(Path.GetTempPath(), "rentavel-db-" + Guid.NewGuid().ToString("N")));
            ConnStr = "Data Source=127.0.0.1," + Server.Port + ";Initial Catalog=Rentavel;User ID=sa;Password=sa;";
            ClassPubVars.ConnStr = ConnStr;
            using (SqlConnection cn = new SqlConnection(new SqlConnectionStringBuilder(ConnStr) { InitialCatalog = "master" }.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("CREATE DATABASE Rentavel", cn))
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            using (ModalCloser closer = new ModalCloser())
            {
                BuildDatabase(new ProgressBar());
                BuildCaptions = closer.Captions;
            }
        }

        /// <summary>Runs the four database jobs of ClassBuildTables in the start's order.</summary>
        public void BuildDatabase(ProgressBar pb)
        {
            ClassBuildTables cbt = new ClassBuildTables(ConnStr, pb);
            cbt.BuildTables();
            cbt.AlterTables();
            cbt.FillDefaultValues();
            cbt.CreateSQLIndexs();
        }

        public object Scalar(string sql, params SqlParameter[] pars)
        {
            using (SqlConnection cn = new SqlConnection(ConnStr))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddRange(pars);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public int Count(string table, string condition = "1=1")
        {
            return (int)Scalar("SELECT COUNT(*) FROM " + table + " WHERE " + condition);
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    [CollectionDefinition("WinForms")]
    public class WinFormsCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
