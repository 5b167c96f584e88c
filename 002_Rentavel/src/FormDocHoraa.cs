using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Rentavel
{
    /// <summary>
    /// Adds ("Add", record number -1) or updates ("Up", REC_NO) one DOCTOR_INSTRUCIONS row of the
    /// admission. The caller refills its instructions grid when the dialog ends with OK.
    /// </summary>
    public partial class FormDocHoraa : Form
    {
        SqlConnection CN = null;
        string ID = "";
        string ADM_NU = "";
        int RecNo = 0;
        string MyAction = "";

        public FormDocHoraa(SqlConnection _CN, string _ID, string _ADM_NU, int _RecNo, string _MyAction)
        {
            InitializeComponent();
            CN = _CN;
            ID = _ID;
            ADM_NU = _ADM_NU;
            RecNo = _RecNo;
            MyAction = _MyAction;
        }

        #region FormDocHoraa_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormDocHoraa_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormDocHoraa_Load - end
    }
}
