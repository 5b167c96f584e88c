using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SlimSettings
{
    /// <summary>
    /// Program settings kept in the database.
    /// </summary>
    public class ClassSettings
    {
        #region ProgWorkPermits - start
        /// <summary>
        /// Applies table ProgWorkPermit to the form. A control whose AccessibleDescription is
        /// "PrimaryFunc=n" and whose AccessibleName is "SecondaryFunc=m" is disabled when the row
        /// of that pair has Permits 0. Controls without such a row keep their state.
        /// </summary>
        public void ProgWorkPermits(Form form, string connStr)
        {
            using (SqlConnection cn = new SqlConnection(connStr))
            {
                cn.Open();
                SetControlsPermits(form, cn);
            }
        }

        private void SetControlsPermits(Control parent, SqlConnection cn)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.AccessibleDescription != null && c.AccessibleDescription.StartsWith("PrimaryFunc=")
                    && c.AccessibleName != null && c.AccessibleName.StartsWith("SecondaryFunc="))
                {
                    SqlCommand cmd = new SqlCommand("SELECT Permits FROM ProgWorkPermit WHERE PrimaryFunc=@PrimaryFunc AND SecondaryFunc=@SecondaryFunc", cn);
                    cmd.Parameters.AddWithValue("@PrimaryFunc", short.Parse(c.AccessibleDescription.Substring("PrimaryFunc=".Length)));
                    cmd.Parameters.AddWithValue("@SecondaryFunc", short.Parse(c.AccessibleName.Substring("SecondaryFunc=".Length)));
                    object permits = cmd.ExecuteScalar();
                    if (permits != null && permits != DBNull.Value && Convert.ToInt32(permits) == 0)
                        c.Enabled = false;
                }
                SetControlsPermits(c, cn);
            }
        }
        #endregion ProgWorkPermits - end
    }
}
