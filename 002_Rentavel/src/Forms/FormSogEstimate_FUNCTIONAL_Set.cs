using System;
using System.Windows.Forms;

namespace Rentavel.Forms
{
    /// <summary>
    /// Adds a section under a node ("Add") or renames a node ("Up") of a tree estimate's definition
    /// table (SOG_Estimates_FUNCTIONAL and its siblings). UC_EstimatesFUNC rebuilds its tree when the
    /// dialog ends with OK.
    /// </summary>
    public partial class FormSogEstimate_FUNCTIONAL_Set : Form
    {
        string SogTable = "";
        string EstimateDescription = "";
        string ParentText = "";
        string NodePath = "";
        string NodeCode = "";
        string NodeName = "";
        string MyAction = "";

        public FormSogEstimate_FUNCTIONAL_Set(string _SogTable, string _EstimateDescription, string _ParentText, string _NodePath, string _NodeCode, string _NodeName, string _MyAction)
        {
            InitializeComponent();
            SogTable = _SogTable;
            EstimateDescription = _EstimateDescription;
            ParentText = _ParentText;
            NodePath = _NodePath;
            NodeCode = _NodeCode;
            NodeName = _NodeName;
            MyAction = _MyAction;
        }

        #region FormSogEstimate_FUNCTIONAL_Set_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormSogEstimate_FUNCTIONAL_Set_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormSogEstimate_FUNCTIONAL_Set_Load - end
    }
}
