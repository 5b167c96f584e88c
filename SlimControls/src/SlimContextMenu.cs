using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SlimControls
{
    /// <summary>
    /// Context menus filled from a table.
    /// </summary>
    public class SlimContextMenu
    {
        #region ContextMenuPopulateBasedFromDBTable - start
        /// <summary>
        /// Adds one item per row of the table: Text = the name field, Tag = the code field, Click
        /// = onClick. whereClause and orderBy are full clauses or "".
        /// </summary>
        public void ContextMenuPopulateBasedFromDBTable(ContextMenuStrip menu, string connStr, string table, string codeField, string nameField, string whereClause, string orderBy, EventHandler onClick)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("SELECT " + codeField + "," + nameField + " FROM " + table + " " + whereClause + " " + orderBy, connStr);
            da.Fill(dt);
            foreach (DataRow r in dt.Rows)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(r[nameField].ToString());
                item.Tag = r[codeField];
                item.Click += onClick;
                menu.Items.Add(item);
            }
        }
        #endregion ContextMenuPopulateBasedFromDBTable - end
    }
}
