/*
 * Runs SQL Server index maintenance against one stored connection string: it creates a named index
 * if none exists, and it alters all indexes on base tables chosen by name and fragmentation. Each
 * method opens its own SqlConnection, runs its statement and closes the connection in finally, so
 * the methods share only the connection string and can be called in any order. SqlIndexesFix reads
 * fragmentation rows from the catalog and passes each row's table to AlterIndex, which opens a
 * separate connection for every ALTER.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace SlimDbFunc
{
    public class ClassSQLindexes
    {
        /// <summary>
        /// Set once by the constructor and used to build every new SqlConnection.
        /// </summary>
        String ConnStr = "";
        public ClassSQLindexes(String _ConnStr)
        {
            ConnStr = _ConnStr;
        }


        /// <summary>
        /// Creates SQL Index
        /// </summary>
        /// <param name="IndexType">ClusteredIndex or NonClusteredIndex</param>
        /// <param name="IndexName">IndexName</param>
        /// <param name="TableName">TableName</param>
        /// <param name="ColumnsList">SQL Columns List that Creates Index</param>
        /// <returns></returns>
        public int CreateSQLTableIndex(String IndexType, String IndexName, String TableName, String ColumnsList)
        {
            SqlConnection Conn = new SqlConnection(ConnStr);
            int Result = 0;
            try
            {

                if (Conn.State == ConnectionState.Closed)
                    Conn.Open();
                SqlCommand SCmd;
                {
                    String SqlCmnd = "";
                    // Because of the IF NOT EXISTS guard, a repeated call with the same name does
                    // nothing and still succeeds. The name is looked up across all of sys.indexes,
                    // not only on the given table.
                    SqlCmnd += "IF NOT EXISTS(SELECT * FROM sys.indexes WHERE Name = @IndexName)";
                    SqlCmnd += " CREATE " + IndexType + " Index " + IndexName + " On " + TableName + "";
                    // ColumnsList is appended verbatim and must carry its own parentheses. For
                    // example, IndexType "NONCLUSTERED", IndexName "IX_A", TableName "Orders" and
                    // ColumnsList "(Col1)" give "CREATE NONCLUSTERED Index IX_A On Orders (Col1)".
                    SqlCmnd = SqlCmnd + " " + ColumnsList;
                    SCmd = new SqlCommand(SqlCmnd, Conn);
                    SCmd.Parameters.AddWithValue("@IndexName", IndexName ?? "");
                    SCmd.ExecuteNonQuery();
                }
                // Reached only when ExecuteNonQuery returns, including when the index already
                // existed. Any exception leaves Result at 0.
                Result = 1;
            }
            catch (Exception Ex)
            {
                // Failures are reported in a modal message box, so the caller sees only the 0
                // result.
                MessageBox.Show(Ex.Message, "CreateSQLTableIndex()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (Conn.State == ConnectionState.Open)
                    Conn.Close();
            }
            return Result;
        }



        /// <summary>
        /// Fix Indexes in SQLDatabase
        /// </summary>
        /// <param name="TableName">Table Name</param>
        /// <param name="avg_frag_percent">Fragmentation percent</param>
        /// <param name="AlterCommand">Command Like REORGANIZE</param>
        /// <returns></returns>
        public Int32 SqlIndexesFix(String TableName, Double avg_frag_percent, String AlterCommand)
        {
            Int32 count = 0;

            SqlConnection Conn = new SqlConnection(ConnStr);
            SqlConnection Conn2 = new SqlConnection(ConnStr);
            try
            {

                if (Conn.State == ConnectionState.Closed)
                    Conn.Open();
                SqlCommand command;
                {
                    String SqlCmnd = "";
                    // The LEFT JOINs give one row per index of each base table. A table with three
                    // indexes appears three times, and a table with no stats row appears once with
                    // NULL stats.
                    SqlCmnd = "SELECT * FROM Information_Schema.tables T " +
                         " LEFT JOIN sys.dm_db_index_physical_stats(DB_ID(), NULL, NULL, NULL, NULL) I ON I.object_id = OBJECT_ID(T.TABLE_NAME)" +
                         " LEFT JOIN sys.indexes D ON D.object_id = OBJECT_ID(T.TABLE_NAME) AND D.index_id = I.index_id" +
                         " WHERE T.TABLE_TYPE = 'BASE TABLE' ";
                    // The threshold filter is added only when it is positive. For example, 30.0
                    // keeps only index rows above 30 percent, while 0 or a negative value keeps
                    // every table.
                    if (avg_frag_percent > 0)
                        SqlCmnd += " AND I.avg_fragmentation_in_percent > @avg_frag_percent";
                    // An empty string means all tables. A null is not equal to "", so it adds the
                    // filter with the value "" and matches no table.
                    if (TableName != "")
                        SqlCmnd += " AND T.TABLE_NAME=@TableName";
                    SqlCmnd += "  order by T.TABLE_NAME";
                    command = new SqlCommand(SqlCmnd, Conn);
                    if (avg_frag_percent > 0)
                        command.Parameters.AddWithValue("@avg_frag_percent", avg_frag_percent);
                    if (TableName != "")
                        command.Parameters.AddWithValue("@TableName", TableName ?? "");
                }

                // The reader holds Conn open while each AlterIndex call works on its own
                // connection.
                SqlDataReader dr = command.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        String objname = "";
                        if (dr["name"] != DBNull.Value)
                            objname = dr["name"].ToString();
                        Double avg_frag = 0;
                        if (dr["avg_fragmentation_in_percent"] != DBNull.Value)
                            Double.TryParse(dr["avg_fragmentation_in_percent"].ToString(), out avg_frag);

                        String SqlTableName = "";
                        if (dr["TABLE_NAME"] != DBNull.Value)
                            SqlTableName = dr["TABLE_NAME"].ToString();

                        // The name is bracket-quoted with any "]" doubled, so "a]b" becomes
                        // "[a]]b]". Because this runs once per row, count counts successful ALTER
                        // calls rather than distinct tables.
                        if (AlterIndex("[" + SqlTableName.Replace("]", "]]") + "]", AlterCommand))
                        {
                            count++;
                        }
                    }
                }
                dr.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (Conn.State == ConnectionState.Open)
                    Conn.Close();
                if (Conn2.State == ConnectionState.Open)
                    Conn2.Close();
            }
            // An exception ends the loop, and the number of successful calls made before it is
            // returned.
            return count;
        }




        /// <summary>
        /// Alter SQL Index
        /// </summary>
        /// <param name="TableName">Table Name</param>
        /// <param name="AlterCommand">Command like REORGANIZE</param>
        /// <returns></returns>
        public bool AlterIndex(String TableName, String AlterCommand)
        {
            bool result = false;
            SqlConnection Conn = new SqlConnection(ConnStr);

            try
            {

                if (Conn.State == ConnectionState.Closed)
                    Conn.Open();
                SqlCommand SqlCmd;
                {
                    // TableName is inserted as given. SqlIndexesFix passes it already bracketed,
                    // but direct callers must quote it themselves. For example, "[Orders]" with
                    // "REORGANIZE" gives "ALTER INDEX ALL ON [Orders] REORGANIZE".
                    String SqlCmnd = "ALTER INDEX ALL ON " + TableName + " " + AlterCommand;
                    SqlCmd = new SqlCommand(SqlCmnd, Conn);
                    SqlCmd.ExecuteNonQuery();
                }
                // True only if the statement completed. Any exception yields false without a
                // message.
                result = true;

            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                if (Conn.State == ConnectionState.Open)
                    Conn.Close();
            }
            return result;
        }


    }
}
