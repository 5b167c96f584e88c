using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace SlimDbFunc
{
    /// <summary>
    /// Add and edit dialog of the code tables (FormTableIndex, FormCodes), handed to
    /// FormQueryTableIndex as its add and edit form. It shows a text box for each column of the
    /// table's query except the key, MainCodeField and identity columns.
    /// "Up" edits the row whose key FormQueryTableIndex puts into Tag; "Add" gives the new row the
    /// next key (within MainCode when MainCodeField is set) and leaves that key in Tag, so the
    /// grid selects the new row. The same instance is shown again and again, so the fields are
    /// built each time the dialog becomes visible.
    /// </summary>
    internal partial class FormTableIndexAddUp : Form
    {
        readonly string MyAction;
        readonly string SqlQuery;
        readonly string TableToSave;
        readonly string KeyField;
        readonly string ConStr;
        public string MainCodeField = "";
        public short MainCode = 0;
        DataTable QueryColumns;
        readonly List<TextBox> Boxes = new List<TextBox>();

        #region FormTableIndexAddUp constructor - start
        public FormTableIndexAddUp(string _MyAction, string _SqlQuery, string _TableToSave, string _KeyField, string _KindName, string constr)
        {
            InitializeComponent();
            MyAction = _MyAction;
            SqlQuery = _SqlQuery;
            TableToSave = _TableToSave;
            KeyField = _KeyField;
            ConStr = constr;
            labelAction.Text = MyAction == "Add" ? "הוספה" : "עדכון";
            labelKind.Text = _KindName;
            Text = labelAction.Text + " - " + _KindName;
        }
        #endregion FormTableIndexAddUp constructor - end

        #region LoadFields - start
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                LoadFields();
        }

        /// <summary>
        /// Builds a label and a text box per edited column; in "Up" mode fills them from the row.
        /// </summary>
        void LoadFields()
        {
            panelFields.Controls.Clear();
            Boxes.Clear();
            try
            {
                using (SqlConnection cn = new SqlConnection(ConStr))
                {
                    if (QueryColumns == null)
                    {
                        QueryColumns = new DataTable();
                        new SqlDataAdapter(SqlQuery, cn).FillSchema(QueryColumns, SchemaType.Source);
                    }
                    DataRow row = null;
                    if (MyAction == "Add")
                        labelKey.Text = NextKey(cn).ToString();
                    else
                    {
                        labelKey.Text = Tag == null ? "" : Tag.ToString();
                        SqlDataAdapter da = new SqlDataAdapter(KeySelect("SELECT * FROM " + TableToSave), cn);
                        AddKeyParameters(da.SelectCommand, labelKey.Text);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                            row = dt.Rows[0];
                    }
                    int top = 10;
                    foreach (DataColumn col in QueryColumns.Columns)
                    {
                        if (col.AutoIncrement || SameName(col.ColumnName, KeyField) || SameName(col.ColumnName, MainCodeField))
                            continue;
                        bool isLong = col.DataType == typeof(string) && (col.MaxLength > 255 || col.MaxLength < 0);
                        Label label = new Label();
                        label.Text = col.ColumnName + " :";
                        label.Location = new Point(10, top + 3);
                        label.Size = new Size(110, 15);
                        TextBox box = new TextBox();
                        box.Tag = col.ColumnName;
                        box.Location = new Point(125, top);
                        box.Size = new Size(panelFields.ClientSize.Width - 145, isLong ? 60 : 21);
                        box.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        box.Multiline = isLong;
                        if (isLong)
                            box.ScrollBars = ScrollBars.Vertical;
                        if (row != null && row.Table.Columns.Contains(col.ColumnName))
                            box.Text = Convert.ToString(row[col.ColumnName]);
                        panelFields.Controls.Add(label);
                        panelFields.Controls.Add(box);
                        Boxes.Add(box);
                        top += box.Height + 10;
                    }
                }
                if (Boxes.Count > 0)
                    Boxes[0].Focus();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "LoadFields()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion LoadFields - end

        #region Keys - start
        static bool SameName(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>sql limited to the row of the key (and of MainCode when MainCodeField is set).</summary>
        string KeySelect(string sql)
        {
            return sql + " WHERE " + KeyField + " = @Key" + (MainCodeField != "" ? " AND " + MainCodeField + " = @MainCode" : "");
        }

        void AddKeyParameters(SqlCommand cmd, object key)
        {
            cmd.Parameters.AddWithValue("@Key", key);
            if (MainCodeField != "")
                cmd.Parameters.AddWithValue("@MainCode", MainCode);
        }

        /// <summary>The highest numeric key (within MainCode when set) plus one.</summary>
        int NextKey(SqlConnection cn)
        {
            SqlDataAdapter da = new SqlDataAdapter("SELECT " + KeyField + " FROM " + TableToSave + (MainCodeField != "" ? " WHERE " + MainCodeField + " = @MainCode" : ""), cn);
            if (MainCodeField != "")
                da.SelectCommand.Parameters.AddWithValue("@MainCode", MainCode);
            DataTable dt = new DataTable();
            da.Fill(dt);
            int max = 0;
            foreach (DataRow dr in dt.Rows)
            {
                int key;
                if (int.TryParse(Convert.ToString(dr[0]), out key) && key > max)
                    max = key;
            }
            return max + 1;
        }
        #endregion Keys - end

        #region buttonOK_Click - start
        /// <summary>
        /// Saves the fields with parameters: "Add" inserts the key (taken again now), MainCode and
        /// the fields; "Up" updates the fields of the key's row. Empty text is NULL in a column that
        /// is not a text column.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(ConStr))
                {
                    cn.Open();
                    SqlCommand cmd = new SqlCommand("", cn);
                    List<string> names = new List<string>();
                    List<string> values = new List<string>();
                    List<string> sets = new List<string>();
                    foreach (TextBox box in Boxes)
                    {
                        string column = box.Tag.ToString();
                        string par = "@p" + names.Count;
                        names.Add("[" + column + "]");
                        values.Add(par);
                        sets.Add("[" + column + "]=" + par);
                        object value = box.Text == "" && QueryColumns.Columns[column].DataType != typeof(string) ? (object)DBNull.Value : box.Text;
                        cmd.Parameters.AddWithValue(par, value);
                    }
                    if (MyAction == "Add")
                    {
                        int key = NextKey(cn);
                        names.Add("[" + KeyField + "]");
                        values.Add("@Key");
                        if (MainCodeField != "")
                        {
                            names.Add("[" + MainCodeField + "]");
                            values.Add("@MainCode");
                        }
                        AddKeyParameters(cmd, key);
                        cmd.CommandText = "INSERT INTO " + TableToSave + " (" + string.Join(",", names) + ") VALUES (" + string.Join(",", values) + ")";
                        cmd.ExecuteNonQuery();
                        Tag = key.ToString();
                    }
                    else if (sets.Count > 0)
                    {
                        AddKeyParameters(cmd, labelKey.Text);
                        cmd.CommandText = KeySelect("UPDATE " + TableToSave + " SET " + string.Join(",", sets));
                        cmd.ExecuteNonQuery();
                    }
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "שמירה", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }
        #endregion buttonOK_Click - end

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
