using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SlimDbFunc
{
    /// <summary>
    /// The database helper of every form: reads, counts, next numbers, seeding, schema upgrades,
    /// list filling and the binding of a container's controls to one table row.
    /// A method that takes a SqlConnection opens it only when it is closed and closes again only
    /// what it opened; a method that takes a connection string uses a connection of its own.
    /// Conditions, values and SET lists arrive as ready SQL from the callers and are joined as
    /// they are; values that a method composes itself go as parameters.
    /// Errors are caught and shown in a message box named after the method.
    /// </summary>
    public class ClassDB
    {
        // Design-time text of each "VALUE" label (its column name), kept so that SetLabelsValue
        // can fill the same label again after its text became a value.
        static readonly ConditionalWeakTable<Control, string> LabelColumns = new ConditionalWeakTable<Control, string>();

        public ClassDB()
        {
        }

        #region Private helpers - start
        /// <summary>
        /// Runs one command on cn. cn is opened only when closed and then closed again. On an error
        /// the message is shown (when showMsg) and the default of T is returned.
        /// </summary>
        T Run<T>(SqlConnection cn, string sql, SqlParameter[] pars, Func<SqlCommand, T> work, string caller, bool showMsg = true)
        {
            bool opened = false;
            try
            {
                if (cn.State == ConnectionState.Closed)
                {
                    cn.Open();
                    opened = true;
                }
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    if (pars != null)
                        cmd.Parameters.AddRange(pars);
                    return work(cmd);
                }
            }
            catch (Exception Ex)
            {
                if (showMsg)
                    MessageBox.Show(Ex.Message, caller + "()", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return default(T);
            }
            finally
            {
                if (opened)
                    cn.Close();
            }
        }

        /// <summary>Executes a statement; true when it ran without an error.</summary>
        bool Execute(SqlConnection cn, string sql, string caller, params SqlParameter[] pars)
        {
            return Run(cn, sql, pars, cmd => { cmd.ExecuteNonQuery(); return true; }, caller);
        }

        bool Execute(string connStr, string sql, string caller, params SqlParameter[] pars)
        {
            using (SqlConnection cn = new SqlConnection(connStr))
                return Execute(cn, sql, caller, pars);
        }

        /// <summary>First column of the first row; null when there is no row or on an error.</summary>
        object Scalar(SqlConnection cn, string sql, string caller, bool showMsg, params SqlParameter[] pars)
        {
            return Run(cn, sql, pars, cmd => cmd.ExecuteScalar(), caller, showMsg);
        }

        /// <summary>The rows of a query; null on an error.</summary>
        DataTable Fill(SqlConnection cn, string sql, string caller, params SqlParameter[] pars)
        {
            return Run(cn, sql, pars, cmd =>
            {
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }, caller);
        }

        DataTable Fill(string connStr, string sql, string caller, params SqlParameter[] pars)
        {
            using (SqlConnection cn = new SqlConnection(connStr))
                return Fill(cn, sql, caller, pars);
        }

        /// <summary>The columns of a table (types, identity) without rows; null on an error.</summary>
        DataTable Schema(string connStr, string table, string caller)
        {
            using (SqlConnection cn = new SqlConnection(connStr))
                return Run(cn, "SELECT * FROM " + table, null, cmd =>
                {
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(cmd).FillSchema(dt, SchemaType.Source);
                    return dt;
                }, caller);
        }

        /// <summary>" WHERE condition" for a bare condition, "" for an empty one.</summary>
        static string Where(string condition)
        {
            return condition.Trim() == "" ? "" : " WHERE " + condition;
        }

        /// <summary>A field value as text: "" for no row or NULL.</summary>
        static string Str(object v)
        {
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }

        static bool IsNumber(Type t)
        {
            TypeCode code = Type.GetTypeCode(t);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        /// <summary>A numeric display format such as "0", "0.00" or "0000000".</summary>
        static bool IsNumericFormat(string format)
        {
            return !string.IsNullOrEmpty(format) && format.Trim('0', '#', '.', ',') == "";
        }

        /// <summary>
        /// How a value is shown in a text control: numbers in the control's numeric format, a date
        /// without a time as a short date, a time as hours and minutes, NULL as "".
        /// </summary>
        static string ValueToText(object v, string format)
        {
            if (v == null || v == DBNull.Value)
                return "";
            if (v is DateTime)
            {
                DateTime d = (DateTime)v;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString();
            }
            if (v is TimeSpan)
                return ((TimeSpan)v).ToString(@"hh\:mm");
            if (IsNumber(v.GetType()) && IsNumericFormat(format))
                return string.Format("{0:" + format + "}", v);
            return v.ToString();
        }
        #endregion Private helpers - end

        #region Reading values - start
        /// <summary>
        /// The value of field in the first row of table that meets condition (a bare condition,
        /// "" for none); "" when there is no row or the value is NULL.
        /// </summary>
        public string GetOneFieldByCondition(SqlConnection cn, string table, string field, string condition)
        {
            return Str(Scalar(cn, "SELECT TOP 1 " + field + " FROM " + table.Trim() + Where(condition), nameof(GetOneFieldByCondition), true));
        }

        /// <summary>The value of field in the first row of a complete query; "" when there is none.</summary>
        public string QueryExecuteReader(SqlConnection cn, string sql, string field)
        {
            return Run(cn, sql, null, cmd =>
            {
                using (SqlDataReader dr = cmd.ExecuteReader())
                    return dr.Read() ? Str(dr[field]) : "";
            }, nameof(QueryExecuteReader)) ?? "";
        }

        /// <summary>
        /// The first row of table that meets condition, in the order of orderBy when given; null
        /// when there is none.
        /// </summary>
        public DataRow GetOneDataRowByCondition(SqlConnection cn, string table, string condition, string orderBy = "")
        {
            DataTable dt = Fill(cn, "SELECT TOP 1 * FROM " + table.Trim() + Where(condition) + (orderBy.Trim() == "" ? "" : " ORDER BY " + orderBy), nameof(GetOneDataRowByCondition));
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// The name (nameField) of a code (codeField = code) in a code table. When the code is not
        /// found, the code itself is returned. ShowErrMsg = false keeps an error silent.
        /// </summary>
        public string GetFieldStrValueByIntCode(string connStr, string table, string codeField, string nameField, string code, bool ShowErrMsg = true)
        {
            using (SqlConnection cn = new SqlConnection(connStr))
            {
                object v = Scalar(cn, "SELECT " + nameField + " FROM " + table + " WHERE " + codeField + " = @Code", nameof(GetFieldStrValueByIntCode), ShowErrMsg,
                    new SqlParameter("@Code", code));
                return v == null ? code : Str(v);
            }
        }

        /// <summary>
        /// Turns a stored comma list of codes (",3,7," or "3,7") into their names, joined by ", ".
        /// </summary>
        public string GetValuesFromCommaString(string connStr, string table, string codeField, string nameField, string codeList)
        {
            List<string> names = new List<string>();
            List<SqlParameter> pars = new List<SqlParameter>();
            foreach (string code in codeList.Split(','))
            {
                if (code.Trim() != "")
                {
                    names.Add("@Code" + pars.Count);
                    pars.Add(new SqlParameter("@Code" + pars.Count, code.Trim()));
                }
            }
            if (pars.Count == 0)
                return "";
            DataTable dt = Fill(connStr, "SELECT " + nameField + " FROM " + table + " WHERE " + codeField + " IN (" + string.Join(",", names) + ")",
                nameof(GetValuesFromCommaString), pars.ToArray());
            if (dt == null)
                return "";
            names.Clear();
            foreach (DataRow dr in dt.Rows)
                names.Add(Str(dr[0]));
            return string.Join(", ", names);
        }

        /// <summary>The server's current date and time (the local clock when the server can't be read).</summary>
        public DateTime GetServerCurrentDatetime(string connStr)
        {
            using (SqlConnection cn = new SqlConnection(connStr))
            {
                object v = Scalar(cn, "SELECT GETDATE()", nameof(GetServerCurrentDatetime), true);
                return v is DateTime ? (DateTime)v : DateTime.Now;
            }
        }
        #endregion Reading values - end

        #region Counting - start
        /// <summary>Number of rows of table that meet condition ("" counts all rows).</summary>
        public int GetCountRecsByCondition(SqlConnection cn, string table, string condition)
        {
            return Convert.ToInt32(Scalar(cn, "SELECT COUNT(*) FROM " + table + Where(condition), nameof(GetCountRecsByCondition), true));
        }

        /// <summary>True when table has a row that meets condition ("" = any row).</summary>
        public bool CheckIfTableHasRowsByCondition(SqlConnection cn, string table, string condition)
        {
            return GetCountRecsByCondition(cn, table, condition) > 0;
        }

        /// <summary>Number of rows that a complete query returns.</summary>
        public int GetCountRecsBySqlQuery(SqlConnection cn, string sql)
        {
            return Run(cn, sql, null, cmd =>
            {
                int count = 0;
                using (SqlDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                        count++;
                return count;
            }, nameof(GetCountRecsBySqlQuery));
        }
        #endregion Counting - end

        #region Next numbers - start
        /// <summary>Highest value of field (0 for an empty table) among the rows of whereClause.</summary>
        int MaxOf(SqlConnection cn, string table, string field, string whereClause, string caller)
        {
            return Convert.ToInt32(Scalar(cn, "SELECT ISNULL(MAX(" + field + "),0) FROM " + table + " " + whereClause, caller, true));
        }

        public int GetMaxFieldNum(SqlConnection cn, string table, string field)
        {
            return MaxOf(cn, table, field, "", nameof(GetMaxFieldNum));
        }

        /// <summary>Highest value of field among the rows of whereClause (a clause with its WHERE).</summary>
        public int GetLastFieldNumByWhere(SqlConnection cn, string table, string field, string whereClause)
        {
            return MaxOf(cn, table, field, whereClause, nameof(GetLastFieldNumByWhere));
        }

        /// <summary>The next number for field: the highest among the rows of whereClause plus one.</summary>
        public int GetLastValuePlusOne(string connStr, string table, string field, string whereClause)
        {
            using (SqlConnection cn = new SqlConnection(connStr))
                return MaxOf(cn, table, field, whereClause, nameof(GetLastValuePlusOne)) + 1;
        }
        #endregion Next numbers - end

        #region Inserting rows - start
        /// <summary>Inserts a row unless a row of whereClause exists; the lists come with their parentheses.</summary>
        void InsertIfNotExists(string connStr, string table, string whereClause, string fieldsInParens, string valuesInParens, string caller)
        {
            Execute(connStr, "IF NOT EXISTS (SELECT * FROM " + table + " " + whereClause + ") INSERT INTO " + table + " " + fieldsInParens + " VALUES " + valuesInParens, caller);
        }

        /// <summary>Seeds a row unless a row with keyField = keyValue exists (keyValue is SQL: 3 or 'IS').</summary>
        public void FillTableRowIfNotExist(string connStr, string table, string keyField, string keyValue, string fieldList, string valueList)
        {
            FillTableRowWithCondition(connStr, table, keyField + "=" + keyValue, fieldList, valueList);
        }

        /// <summary>Seeds a row unless a row with both key values exists.</summary>
        public void FillTableRowIfNotExistTowFields(string connStr, string table, string keyField1, string keyValue1, string keyField2, string keyValue2, string fieldList, string valueList)
        {
            FillTableRowWithCondition(connStr, table, keyField1 + "=" + keyValue1 + " AND " + keyField2 + "=" + keyValue2, fieldList, valueList);
        }

        /// <summary>Seeds a row unless a row meets condition (for tables without a unique key).</summary>
        public void FillTableRowWithCondition(string connStr, string table, string condition, string fieldList, string valueList)
        {
            InsertIfNotExists(connStr, table, "WHERE " + condition, "(" + fieldList + ")", "(" + valueList + ")", nameof(FillTableRowWithCondition));
        }

        public void InsertRowInTableIfNotExists(string connStr, string table, string fieldsInParens, string valuesInParens, string whereClause)
        {
            InsertIfNotExists(connStr, table, whereClause, fieldsInParens, valuesInParens, nameof(InsertRowInTableIfNotExists));
        }

        public void InsertRowInTable(string connStr, string table, string fieldsInParens, string valuesInParens)
        {
            Execute(connStr, "INSERT INTO " + table + " " + fieldsInParens + " VALUES " + valuesInParens, nameof(InsertRowInTable));
        }

        /// <summary>
        /// Updates the row of whereClause with setList when it exists, otherwise inserts the field
        /// and value lists. An empty setList only inserts (when no row exists); empty lists only update.
        /// </summary>
        public void InsertIntoOrUpdateTable(string connStr, string table, string fieldsInParens, string valuesInParens, string setList, string whereClause)
        {
            string insert = "INSERT INTO " + table + " " + fieldsInParens + " VALUES " + valuesInParens;
            string update = "UPDATE " + table + " SET " + setList + " " + whereClause;
            string sql;
            if (setList.Trim() == "")
                sql = "IF NOT EXISTS (SELECT * FROM " + table + " " + whereClause + ") " + insert;
            else if (fieldsInParens.Trim() == "")
                sql = update;
            else
                sql = "IF EXISTS (SELECT * FROM " + table + " " + whereClause + ") " + update + " ELSE " + insert;
            Execute(connStr, sql, nameof(InsertIntoOrUpdateTable));
        }
        #endregion Inserting rows - end

        #region Updating and deleting - start
        /// <summary>UPDATE table SET setList whereClause (a clause with its WHERE).</summary>
        public void UpdateFieldsInTable(string connStr, string table, string setList, string whereClause)
        {
            Execute(connStr, "UPDATE " + table + " SET " + setList + " " + whereClause, nameof(UpdateFieldsInTable));
        }

        /// <summary>Writes one ready SQL value into field; an empty value writes NULL.</summary>
        public void SaveValueToFieldByCondition(string connStr, string table, string field, string sqlValue, string whereClause)
        {
            UpdateFieldsInTable(connStr, table, field + "=" + (sqlValue.Trim() == "" ? "NULL" : sqlValue), whereClause);
        }

        /// <summary>Back-fills field with sqlValue where it is NULL (and extraCondition holds, when given).</summary>
        public void UpdateDbFieldIfNullValue(SqlConnection cn, string table, string field, string sqlValue, string extraCondition)
        {
            Execute(cn, "UPDATE " + table + " SET " + field + "=" + sqlValue + " WHERE " + field + " IS NULL" + (extraCondition.Trim() == "" ? "" : " AND " + extraCondition),
                nameof(UpdateDbFieldIfNullValue));
        }

        public void DeleteByCondition(SqlConnection cn, string table, string condition)
        {
            Execute(cn, "DELETE FROM " + table + " WHERE " + condition, nameof(DeleteByCondition));
        }

        public void ExecuteMyQuery(SqlConnection cn, string sql)
        {
            Execute(cn, sql, nameof(ExecuteMyQuery));
        }
        #endregion Updating and deleting - end

        #region Tables and columns - start
        /// <summary>
        /// Creates table with the given column list when it does not exist yet; only then runs
        /// titlesSql (the GetPropertyStr parts), when given.
        /// </summary>
        public void CreateTable(string connStr, string table, string columnsDdl, string titlesSql)
        {
            using (SqlConnection cn = new SqlConnection(connStr))
            {
                object count = Scalar(cn, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TableName", nameof(CreateTable), true,
                    new SqlParameter("@TableName", table));
                if (count == null || Convert.ToInt32(count) > 0)
                    return;
                if (Execute(cn, "CREATE TABLE [dbo].[" + table + "] (" + columnsDdl + ")", nameof(CreateTable)) && titlesSql.Trim() != "")
                    Execute(cn, titlesSql, nameof(CreateTable));
            }
        }

        /// <summary>
        /// One T-SQL statement that stores title as the description of table.column; CreateTable
        /// runs the concatenated statements after creating the table.
        /// </summary>
        public string GetPropertyStr(string table, string column, string title)
        {
            return "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'" + title.Replace("'", "''") +
                "', @level0type=N'SCHEMA', @level0name=N'dbo', @level1type=N'TABLE', @level1name=N'" + table.Replace("'", "''") +
                "', @level2type=N'COLUMN', @level2name=N'" + column.Replace("'", "''") + "';\r\n";
        }

        /// <summary>Adds column to table unless it is there already (sqlType and nullOrConstraint are DDL).</summary>
        public void AlterTableAddNewCol(SqlConnection cn, string table, string column, string sqlType, string nullOrConstraint)
        {
            Execute(cn, "IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TableName AND COLUMN_NAME = @ColumnName)" +
                " ALTER TABLE [dbo].[" + table + "] ADD [" + column + "] " + sqlType + " " + nullOrConstraint, nameof(AlterTableAddNewCol),
                new SqlParameter("@TableName", table), new SqlParameter("@ColumnName", column));
        }
        #endregion Tables and columns - end

        #region Lists - start
        /// <summary>
        /// Binds a combo, list box or checked list box to the rows of sql: the items stay
        /// DataRowViews, SelectedValue keeps the value column's type.
        /// </summary>
        void FillList(SqlConnection cn, string sql, string displayField, string valueField, ListControl list, string caller)
        {
            DataTable dt = Fill(cn, sql, caller);
            if (dt == null)
                return;
            list.DataSource = null;
            list.DisplayMember = displayField;
            list.ValueMember = valueField;
            list.DataSource = dt;
        }

        /// <summary>Fills combo from sql; mode is its AutoCompleteMode (0 none, 1 suggest, 2 append).</summary>
        public void ComboFillQuery(SqlConnection cn, string sql, string displayField, string valueField, ComboBox combo, int mode)
        {
            FillList(cn, sql, displayField, valueField, combo, nameof(ComboFillQuery));
            combo.AutoCompleteSource = AutoCompleteSource.ListItems;
            combo.AutoCompleteMode = (AutoCompleteMode)mode;
        }

        public void ListBoxFill(SqlConnection cn, string sql, string displayField, string valueField, ListBox list)
        {
            FillList(cn, sql, displayField, valueField, list, nameof(ListBoxFill));
        }

        public void CheckedListBoxFill(SqlConnection cn, string sql, string displayField, string valueField, CheckedListBox list)
        {
            FillList(cn, sql, displayField, valueField, list, nameof(CheckedListBoxFill));
        }
        #endregion Lists - end

        #region Container controls - start
        // Conventions: the container's Tag names its table, but the table argument decides. A
        // bound child has Tag = column, or "TABLE,COLUMN" (bound only when TABLE is the table); a
        // null or empty Tag, or a Tag that is no column of the table, means not bound. Radio
        // buttons share their column: AccessibleDescription is the value stored when checked,
        // AccessibleName its type ("int", "boolean", "string"). Text boxes: AccessibleDescription
        // is a numeric display format ("0.00"), AccessibleName the default value ("0"). A combo
        // bound to a text column saves its value in the format of its AccessibleDescription ("00").

        /// <summary>
        /// The one walker of the container methods: visits the child controls of container; with
        /// recursion it goes on into nested panels, group boxes, tab controls and user controls
        /// instead of visiting them.
        /// </summary>
        void WalkControls(Control container, bool recursion, Action<Control> visit)
        {
            foreach (Control c in container.Controls)
            {
                if (recursion && (c is Panel || c is GroupBox || c is TabControl || c is UserControl || c is SplitContainer))
                    WalkControls(c, true, visit);
                else
                    visit(c);
            }
        }

        /// <summary>Visits the controls bound to a column of table that columns holds.</summary>
        void WalkBoundControls(Control container, bool recursion, string table, DataColumnCollection columns, Action<Control, DataColumn> visit)
        {
            WalkControls(container, recursion, c =>
            {
                if (c.Tag == null)
                    return;
                string column = c.Tag.ToString().Trim();
                int comma = column.IndexOf(',');
                if (comma >= 0)
                {
                    if (!string.Equals(column.Substring(0, comma).Trim(), table.Trim(), StringComparison.OrdinalIgnoreCase))
                        return;
                    column = column.Substring(comma + 1).Trim();
                }
                if (column != "" && columns.Contains(column))
                    visit(c, columns[column]);
            });
        }

        /// <summary>Shows a stored value in a bound control.</summary>
        void SetControlValue(Control c, object v)
        {
            if (c is RadioButton)
                ((RadioButton)c).Checked = v != DBNull.Value && string.Equals(v.ToString(), c.AccessibleDescription, StringComparison.OrdinalIgnoreCase);
            else if (c is CheckBox)
                ((CheckBox)c).Checked = v != DBNull.Value && Convert.ToBoolean(v);
            else if (c is DateTimePicker)
            {
                DateTimePicker d = (DateTimePicker)c;
                if (v is DateTime)
                    d.Value = (DateTime)v;
                else if (v is TimeSpan)
                    d.Value = d.Value.Date + (TimeSpan)v;
                if (d.ShowCheckBox)
                    d.Checked = v != DBNull.Value;
            }
            else if (c is NumericUpDown)
            {
                if (v != DBNull.Value)
                    ((NumericUpDown)c).Value = Convert.ToDecimal(v);
            }
            else if (c is ComboBox && ((ComboBox)c).DataSource != null)
            {
                if (v == DBNull.Value)
                    ((ComboBox)c).SelectedIndex = -1;
                else
                    ((ComboBox)c).SelectedValue = ComboValue((ComboBox)c, v);
            }
            else
                c.Text = ValueToText(v, c.AccessibleDescription);
        }

        /// <summary>
        /// A stored value as the type of the combo's value column: .NET's list search converts it
        /// (the text "2" finds the code 2), Mono's compares it as it is.
        /// </summary>
        static object ComboValue(ComboBox combo, object v)
        {
            DataTable dt = combo.DataSource as DataTable;
            if (dt == null || !dt.Columns.Contains(combo.ValueMember))
                return v;
            try
            {
                return Convert.ChangeType(v, dt.Columns[combo.ValueMember].DataType);
            }
            catch (FormatException)
            {
                return v;
            }
        }

        /// <summary>
        /// The value a bound control saves, typed from the control: a checked radio button its
        /// AccessibleDescription as AccessibleName says, a check box a bit, a picker its date (with
        /// the time when it shows one; NULL when its check box is off), a numeric box a decimal, a
        /// bound combo its SelectedValue (formatted for a text column), any other control its text
        /// (NULL when empty and the column is not a text column).
        /// </summary>
        object ControlValue(Control c, DataColumn column)
        {
            if (c is RadioButton)
            {
                if (c.AccessibleName == "int")
                    return int.Parse(c.AccessibleDescription);
                if (c.AccessibleName == "boolean")
                    return bool.Parse(c.AccessibleDescription);
                return c.AccessibleDescription;
            }
            if (c is CheckBox)
                return ((CheckBox)c).Checked;
            if (c is DateTimePicker)
            {
                DateTimePicker d = (DateTimePicker)c;
                if (d.ShowCheckBox && !d.Checked)
                    return DBNull.Value;
                bool showsTime = d.Format == DateTimePickerFormat.Time ||
                    (d.Format == DateTimePickerFormat.Custom && d.CustomFormat != null && d.CustomFormat.IndexOfAny(new char[] { 'H', 'h', 'm' }) >= 0);
                return showsTime ? d.Value : d.Value.Date;
            }
            if (c is NumericUpDown)
                return ((NumericUpDown)c).Value;
            if (c is ComboBox && ((ComboBox)c).DataSource != null)
            {
                object v = ((ComboBox)c).SelectedValue;
                if (v != null && column.DataType == typeof(string) && !string.IsNullOrEmpty(c.AccessibleDescription))
                    return string.Format("{0:" + c.AccessibleDescription + "}", v);
                return v ?? DBNull.Value;
            }
            if (c.Text == "" && column.DataType != typeof(string))
                return DBNull.Value;
            return c.Text;
        }

        /// <summary>
        /// Fills the bound controls of container and of its nested containers from the first row
        /// of "SELECT * FROM table whereClause"; with no row the controls stay as they are.
        /// </summary>
        public void GetDbValuesToContainerControls(Control container, string connStr, string table, string whereClause)
        {
            DataTable dt = Fill(connStr, "SELECT * FROM " + table + " " + whereClause, nameof(GetDbValuesToContainerControls));
            if (dt == null || dt.Rows.Count == 0)
                return;
            try
            {
                WalkBoundControls(container, true, table, dt.Columns, (c, column) => SetControlValue(c, dt.Rows[0][column]));
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "GetDbValuesToContainerControls()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the bound controls of container and of its nested containers before a row is
        /// loaded: text boxes and labels of a numeric column get their AccessibleName when it is a
        /// number (else 0) in their numeric format, those of other columns ""; check boxes are
        /// cleared. Radio buttons, combos, pickers and numeric boxes keep what the form set.
        /// </summary>
        public void SetDefaultValuesToControls(Control container, string connStr, string table)
        {
            DataTable dt = Schema(connStr, table, nameof(SetDefaultValuesToControls));
            if (dt == null)
                return;
            WalkBoundControls(container, true, table, dt.Columns, (c, column) =>
            {
                if (c is CheckBox)
                    ((CheckBox)c).Checked = false;
                else if (c is TextBoxBase || c is Label)
                {
                    decimal d;
                    if (!decimal.TryParse(c.AccessibleName, out d))
                        d = 0;
                    c.Text = IsNumber(column.DataType) ? ValueToText(d, c.AccessibleDescription) : "";
                }
            });
        }

        /// <summary>
        /// Saves the bound direct children of container: action "Insert" adds a row, "Update"
        /// changes the rows of whereClause. The values go as parameters. ShowErrMsg shows an error.
        /// </summary>
        public void UpdateFieldsFromContainer(Control container, string connStr, string table, bool ShowErrMsg, string whereClause, string action)
        {
            SaveContainer(container, connStr, table, false, ShowErrMsg, whereClause, action);
        }

        /// <summary>
        /// As UpdateFieldsFromContainer, with the controls of nested containers too; true when
        /// the row was written. Flag is false at every caller; its meaning is not known and it
        /// changes nothing.
        /// </summary>
        public bool UpdateFieldsFromContainerRecursion(Control container, string connStr, string table, bool ShowErrMsg, bool Flag, string whereClause, string action)
        {
            return SaveContainer(container, connStr, table, true, ShowErrMsg, whereClause, action);
        }

        bool SaveContainer(Control container, string connStr, string table, bool recursion, bool showErrMsg, string whereClause, string action)
        {
            DataTable dt = Schema(connStr, table, nameof(UpdateFieldsFromContainer));
            if (dt == null)
                return false;
            List<string> names = new List<string>();
            List<string> sets = new List<string>();
            List<SqlParameter> pars = new List<SqlParameter>();
            try
            {
                WalkBoundControls(container, recursion, table, dt.Columns, (c, column) =>
                {
                    // An identity column is never written; of a radio group only the checked button.
                    if (column.AutoIncrement || (c is RadioButton && !((RadioButton)c).Checked))
                        return;
                    string par = "@p" + pars.Count;
                    names.Add("[" + column.ColumnName + "]");
                    sets.Add("[" + column.ColumnName + "]=" + par);
                    pars.Add(new SqlParameter(par, ControlValue(c, column)));
                });
            }
            catch (Exception Ex)
            {
                if (showErrMsg)
                    MessageBox.Show(Ex.Message, "UpdateFieldsFromContainer()", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (pars.Count == 0)
                return false;
            string sql;
            if (action == "Insert")
                sql = "INSERT INTO " + table + " (" + string.Join(",", names) + ") VALUES (" + string.Join(",", pars.ConvertAll(p => p.ParameterName)) + ")";
            else
                sql = "UPDATE " + table + " SET " + string.Join(",", sets) + " " + whereClause;
            using (SqlConnection cn = new SqlConnection(connStr))
                return Run(cn, sql, pars.ToArray(), cmd => { cmd.ExecuteNonQuery(); return true; }, nameof(UpdateFieldsFromContainer), showErrMsg);
        }

        /// <summary>
        /// Locks (editable = false) or frees the direct children of container through Enabled;
        /// labels stay as they are. A nested panel is switched as a whole.
        /// </summary>
        public void EnableFieldsInContainer(Control container, bool editable)
        {
            WalkControls(container, false, c =>
            {
                if (!(c is Label))
                    c.Enabled = editable;
            });
        }

        /// <summary>
        /// Runs sql and writes the first row's values into the direct child labels of container
        /// that have Tag = table and AccessibleName "VALUE"; each such label names its column in
        /// its design-time text. With no row the labels are emptied.
        /// </summary>
        public void SetLabelsValue(SqlConnection cn, string table, string sql, Control container)
        {
            DataTable dt = Fill(cn, sql, nameof(SetLabelsValue));
            if (dt == null)
                return;
            WalkControls(container, false, c =>
            {
                if (!(c is Label) || c.AccessibleName != "VALUE" || c.Tag == null || c.Tag.ToString() != table)
                    return;
                string column = LabelColumns.GetValue(c, k => k.Text);
                if (dt.Columns.Contains(column))
                    c.Text = dt.Rows.Count > 0 ? ValueToText(dt.Rows[0][column], "") : "";
            });
        }
        #endregion Container controls - end
    }
}
