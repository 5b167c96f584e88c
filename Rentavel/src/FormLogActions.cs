using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// A dialog around UC_LogActions: the same arguments, passed on when the form loads.
    /// </summary>
    public partial class FormLogActions : Form
    {
        string Title = "";
        string Txt = "";
        string ConnStr = "";
        int UserNum = 0;
        string ID = "";
        string ADM_NU = "";
        string TableName = "";
        short ReportType = -1;
        int B_NUM = 0;
        string OrderBy = "";

        public FormLogActions(string _Title, string _Text, string _ConnStr, int _UserNum, string _ID, string _ADM_NU,
                              string _TableName, short _ReportType, int _B_NUM, string _OrderBy)
        {
            InitializeComponent();
            Title = _Title;
            Txt = _Text;
            ConnStr = _ConnStr;
            UserNum = _UserNum;
            ID = _ID;
            ADM_NU = _ADM_NU;
            TableName = _TableName;
            ReportType = _ReportType;
            B_NUM = _B_NUM;
            OrderBy = _OrderBy;
            this.Text = Title;
        }

        #region FormLogActions_Load - start
        private void FormLogActions_Load(object sender, EventArgs e)
        {
            uC_LogActions1.initControl(Title, Txt, ConnStr, UserNum, ID, ADM_NU, TableName, ReportType, B_NUM, OrderBy);
        }
        #endregion FormLogActions_Load - end
    }
}
