using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Adds ("Insert") or updates ("Update") one Users row. It is the add and edit form of
    /// FormQueryTableIndex, which puts the row's UserNum into Tag before each ShowDialog.
    /// </summary>
    public partial class FormUserAddUp : Form
    {
        string ConnStr = "";
        string TableName = "";
        string KindName = "";
        string MyAction = "";
        int UserNum = 0;
        string Lang = "";

        public FormUserAddUp(string _ConnStr, string _TableName, string _KindName, string _MyAction, int _UserNum, string _Lang)
        {
            InitializeComponent();
            ConnStr = _ConnStr;
            TableName = _TableName;
            KindName = _KindName;
            MyAction = _MyAction;
            UserNum = _UserNum;
            Lang = _Lang;
        }

        #region FormUserAddUp_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormUserAddUp_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormUserAddUp_Load - end
    }
}
