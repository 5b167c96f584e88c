using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// A check list, filled either with a range of numbers (hours of the day, days of the week) or
    /// with the rows of a table. The items of checkedValues (a comma list, commas at the ends
    /// allowed) start checked; after OK CheckedValues holds the checked values joined with ','.
    /// </summary>
    public partial class FormSelectGroups : Form
    {
        /// <summary>
        /// The checked values after OK, e.g. "8,14,20".
        /// </summary>
        public string CheckedValues = "";

        // The value of each list item, in the order of the items.
        List<string> ItemValues = new List<string>();
        int MaxChecked = 0;
        string MaxMsg = "";

        #region FormSelectGroups range - start
        /// <summary>
        /// The numbers from.._to, shown with numFormat (e.g. "00") and stored as plain numbers.
        /// At most maxChecked items may be checked when it is above 0; maxMsg says so.
        /// </summary>
        public FormSelectGroups(string _Title, string _GroupTitle, string _UnitText, int _From, int _To,
                                bool _B1, bool _B2, int _Width, int _Height, string _NumFormat,
                                string _CheckedValues, int _MaxChecked, string _MaxMsg)
        {
            InitializeComponent();
            this.Text = _Title;
            labelTitle.Text = _Title;
            groupBoxItems.Text = _GroupTitle;
            labelUnit.Text = _UnitText;
            this.Size = new System.Drawing.Size(_Width, _Height);
            for (int i = _From; i <= _To; i++)
            {
                checkedListBoxItems.Items.Add(i.ToString(_NumFormat));
                ItemValues.Add(i.ToString());
            }
            SetChecked(_CheckedValues, true);
            // The limit applies to the user's checks, not to the values the list opens with.
            MaxChecked = _MaxChecked;
            MaxMsg = _MaxMsg;
        }
        #endregion FormSelectGroups range - end

        #region FormSelectGroups table - start
        /// <summary>
        /// The rows of "select selectFields from table [where cond] order by orderBy", showing
        /// displayField and keeping valueField. With allowEdit false the list is shown only and
        /// cannot be confirmed.
        /// </summary>
        public FormSelectGroups(string _ConStr, string _Table, string _Cond, string _Title, string _SelectFields,
                                string _OrderBy, string _DisplayField, string _ValueField, string _KeyField,
                                string _Extra, string _CheckedValues, int _MaxChecked, bool _AllowEdit)
        {
            InitializeComponent();
            this.Text = _Title;
            labelTitle.Text = _Title;

            string sql = "select " + _SelectFields + " from " + _Table;
            if (_Cond != "") sql += " where " + _Cond;
            if (_OrderBy != "") sql += " order by " + _OrderBy;
            DataTable dt = new DataTable();
            new SqlDataAdapter(sql, new SqlConnection(_ConStr)).Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                checkedListBoxItems.Items.Add(dr[_DisplayField].ToString());
                ItemValues.Add(dr[_ValueField].ToString());
            }
            SetChecked(_CheckedValues, false);
            MaxChecked = _MaxChecked;

            checkedListBoxItems.Enabled = _AllowEdit;
            buttonOK.Visible = _AllowEdit;
        }
        #endregion FormSelectGroups table - end

        #region SetChecked - start
        /// <summary>
        /// Checks the items whose value is in the comma list. Range values are compared as numbers,
        /// so "08" checks 8.
        /// </summary>
        private void SetChecked(string checkedValues, bool asNumbers)
        {
            foreach (string s in (checkedValues ?? "").Split(','))
            {
                string v = s.Trim();
                if (v == "") continue;
                int n;
                if (asNumbers && int.TryParse(v, out n)) v = n.ToString();
                int i = ItemValues.IndexOf(v);
                if (i >= 0) checkedListBoxItems.SetItemChecked(i, true);
            }
            labelCount.Text = checkedListBoxItems.CheckedIndices.Count.ToString();
        }
        #endregion SetChecked - end

        #region checkedListBoxItems_ItemCheck - start
        private void checkedListBoxItems_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            int count = checkedListBoxItems.CheckedIndices.Count;
            if (e.NewValue == CheckState.Checked && e.CurrentValue != CheckState.Checked)
            {
                if (MaxChecked > 0 && count >= MaxChecked)
                {
                    e.NewValue = e.CurrentValue;
                    MessageBox.Show(MaxMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                count++;
            }
            else if (e.NewValue != CheckState.Checked && e.CurrentValue == CheckState.Checked)
            {
                count--;
            }
            labelCount.Text = count.ToString();
        }
        #endregion checkedListBoxItems_ItemCheck - end

        #region buttonOK_Click - start
        private void buttonOK_Click(object sender, EventArgs e)
        {
            List<string> values = new List<string>();
            foreach (int i in checkedListBoxItems.CheckedIndices)
            {
                values.Add(ItemValues[i]);
            }
            CheckedValues = string.Join(",", values.ToArray());
            DialogResult = DialogResult.OK;
        }
        #endregion buttonOK_Click - end

        #region buttonCancel_Click - start
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion buttonCancel_Click - end
    }
}
