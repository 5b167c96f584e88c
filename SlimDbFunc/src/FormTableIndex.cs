using System;
using System.Windows.Forms;

namespace SlimDbFunc
{
    /// <summary>
    /// Editor of a small code table (key "Code", name "Name") opened from the main menu: the
    /// table browser FormQueryTableIndex with FormTableIndexAddUp as its add and edit dialog.
    /// Delete keeps FormQueryTableIndex's check against TableCheckExist.
    /// The four flags are, as in FormQueryTableIndex: show the choose button, add a "V" column,
    /// edit in the grid, two-colour rows.
    /// AllowAdd, AllowDel, MainCodeField and MainCode are set after the constructor; with
    /// MainCodeField set, new rows get MainCode and numbering and edits stay within it.
    /// </summary>
    public partial class FormTableIndex : FormQueryTableIndex
    {
        FormTableIndexAddUp FormAdd;
        FormTableIndexAddUp FormUp;

        #region FormTableIndex constructor - start
        public FormTableIndex(string _SqlQuery, string _TableToSave, string _KeyField, string _FocusField,
            string _KindName, string _TableCheckExist, string _TableCheckExist_KeyField,
            string _TableDisplayName, string lang, string logotext, byte[] logoimagedate, string logooption,
            string constr, string compname, bool _ShowChoose, bool _AddVCol, bool _EditMode, bool _ShowTowColors)
            : this(_SqlQuery, _TableToSave, _KeyField, _FocusField, _KindName, _TableCheckExist, _TableCheckExist_KeyField,
                  _TableDisplayName, lang, logotext, logoimagedate, logooption, constr, compname, _ShowChoose, _AddVCol, _EditMode, _ShowTowColors,
                  new FormTableIndexAddUp("Add", _SqlQuery, _TableToSave, _KeyField, _KindName, constr),
                  new FormTableIndexAddUp("Up", _SqlQuery, _TableToSave, _KeyField, _KindName, constr))
        {
        }

        FormTableIndex(string _SqlQuery, string _TableToSave, string _KeyField, string _FocusField,
            string _KindName, string _TableCheckExist, string _TableCheckExist_KeyField,
            string _TableDisplayName, string lang, string logotext, byte[] logoimagedate, string logooption,
            string constr, string compname, bool _ShowChoose, bool _AddVCol, bool _EditMode, bool _ShowTowColors,
            FormTableIndexAddUp _FormAdd, FormTableIndexAddUp _FormUp)
            : base(_SqlQuery, _TableToSave, _KeyField, _FocusField, _KindName, _TableCheckExist, _TableCheckExist_KeyField,
                  _TableDisplayName, lang, logotext, logoimagedate, logooption, constr, compname, _ShowChoose,
                  _TableDisplayName, "", "", "", "", _FormAdd, _FormUp, null, true, true, true,
                  _AddVCol, _EditMode, _ShowTowColors, 10, 9)
        {
            InitializeComponent();
            FormAdd = _FormAdd;
            FormUp = _FormUp;
        }
        #endregion FormTableIndex constructor - end

        #region Properties - start
        /// <summary>The add button of FormQueryTableIndex's tool strip.</summary>
        public bool AllowAdd
        {
            set { ActionButton("toolStripButton1").Visible = value; }
        }

        /// <summary>The delete button of FormQueryTableIndex's tool strip.</summary>
        public bool AllowDel
        {
            set { ActionButton("toolStripButton3").Visible = value; }
        }

        public string MainCodeField
        {
            set { FormAdd.MainCodeField = value; FormUp.MainCodeField = value; }
        }

        public short MainCode
        {
            set { FormAdd.MainCode = value; FormUp.MainCode = value; }
        }

        ToolStripItem ActionButton(string name)
        {
            return ((ToolStrip)Controls.Find("toolStripActions", true)[0]).Items[name];
        }
        #endregion Properties - end
    }
}
