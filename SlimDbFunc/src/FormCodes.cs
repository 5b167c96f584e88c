using System;
using System.Windows.Forms;

namespace SlimDbFunc
{
    /// <summary>
    /// Code-table picker: the table browser FormQueryTableIndex in choose mode. The user chooses
    /// a row (choose button, double click or Enter); the dialog closes with OK, DestChooseVal holds
    /// the key and DestNameVal the chosen row's name column. With _AllowEdit the rows can also be
    /// added, edited and deleted through FormTableIndexAddUp.
    /// </summary>
    public partial class FormCodes : FormQueryTableIndex
    {
        readonly string NameField;

        #region FormCodes constructor - start
        public FormCodes(string _SqlQuery, string _TableToSave, string _KeyField, string _NameField, string _KindName,
            string _TableDisplayName, string lang, string logotext, byte[] logoimagedate, string logooption,
            string constr, string compname, bool _ShowChoose, bool _AllowEdit)
            : base(_SqlQuery, _TableToSave, _KeyField, _NameField, _KindName, "", "", _TableDisplayName, lang,
                  logotext, logoimagedate, logooption, constr, compname, _ShowChoose, _TableDisplayName, "", "", "", "",
                  _AllowEdit ? new FormTableIndexAddUp("Add", _SqlQuery, _TableToSave, _KeyField, _KindName, constr) : null,
                  _AllowEdit ? new FormTableIndexAddUp("Up", _SqlQuery, _TableToSave, _KeyField, _KindName, constr) : null,
                  null, _AllowEdit, _AllowEdit, _AllowEdit, false, false, true, 10, 9)
        {
            InitializeComponent();
            NameField = _NameField;
        }
        #endregion FormCodes constructor - end

        /// <summary>The name column of the grid's current row, read after the dialog closed with OK.</summary>
        public string DestNameVal
        {
            get
            {
                DataGridViewRow row = ((DataGridView)Controls.Find("dataGridView1", true)[0]).CurrentRow;
                return row == null ? "" : Convert.ToString(row.Cells[NameField].Value);
            }
        }
    }
}
