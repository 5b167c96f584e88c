using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Rentavel
{
    /// <summary>
    /// Adds ("Add" with the file's ID, admission and patient name) or updates ("Up" with the row's
    /// B_NUM) one BDIKOT row. The caller reloads its lab-test grid when the dialog ends with OK.
    /// </summary>
    public partial class FormBdikaAddUp : Form
    {
        string MyAction = "";
        string ID = "";
        string ADM_NU = "";
        string PatientName = "";
        int B_NUM = 0;
        SqlConnection CN = null;

        public FormBdikaAddUp(string _MyAction, string _ID, string _ADM_NU, string _PatientName)
        {
            InitializeComponent();
            MyAction = _MyAction;
            ID = _ID;
            ADM_NU = _ADM_NU;
            PatientName = _PatientName;
        }

        public FormBdikaAddUp(int _B_NUM, SqlConnection _CN, string _MyAction)
        {
            InitializeComponent();
            B_NUM = _B_NUM;
            CN = _CN;
            MyAction = _MyAction;
        }

        #region FormBdikaAddUp_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormBdikaAddUp_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormBdikaAddUp_Load - end
    }
}
