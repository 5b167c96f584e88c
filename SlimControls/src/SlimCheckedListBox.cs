using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SlimControls
{
    /// <summary>
    /// Helpers for a CheckedListBox filled from a query (items are DataRowViews).
    /// </summary>
    public class SlimCheckedListBox
    {
        #region CheckedListBoxFill - start
        /// <summary>
        /// Fills the list from the query; ClassDB does the work.
        /// </summary>
        public void CheckedListBoxFill(SqlConnection cn, string sql, string displayField, string valueField, CheckedListBox list)
        {
            new SlimDbFunc.ClassDB().CheckedListBoxFill(cn, sql, displayField, valueField, list);
        }
        #endregion CheckedListBoxFill - end

        #region CheckedListBox_CheckItems - start
        /// <summary>
        /// Checks or unchecks every item.
        /// </summary>
        public void CheckedListBox_CheckItems(CheckedListBox list, bool check)
        {
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, check);
        }
        #endregion CheckedListBox_CheckItems - end

        #region GetCheckedItesFromCheckListBox - start
        /// <summary>
        /// The checked items joined with ",": their values when what is "Value", their display
        /// texts when it is "Display", each between quote. "" when nothing is checked.
        /// </summary>
        public string GetCheckedItesFromCheckListBox(CheckedListBox list, string what, string quote)
        {
            string result = "";
            foreach (object item in list.CheckedItems)
            {
                string s;
                if (what == "Value")
                    s = ((DataRowView)item)[list.ValueMember].ToString();
                else
                    s = list.GetItemText(item);
                if (result != "")
                    result += ",";
                result += quote + s + quote;
            }
            return result;
        }
        #endregion GetCheckedItesFromCheckListBox - end

        #region SetCheckedItesToCheckedListBox - start
        /// <summary>
        /// Checks the items whose value is in the comma list and unchecks the others.
        /// </summary>
        public void SetCheckedItesToCheckedListBox(CheckedListBox list, string commaList)
        {
            string values = "," + commaList.Replace(" ", "") + ",";
            for (int i = 0; i < list.Items.Count; i++)
            {
                string v = ((DataRowView)list.Items[i])[list.ValueMember].ToString();
                list.SetItemChecked(i, values.Contains("," + v + ","));
            }
        }
        #endregion SetCheckedItesToCheckedListBox - end
    }
}
