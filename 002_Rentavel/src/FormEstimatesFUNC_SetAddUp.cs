using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// A dialog around UserControls.UC_EstimatesFUNC, the tree of a tree estimate (types 1, 8, 10
    /// and 11). "Set" edits the tree's sections, "Add" and "Up" record the estimate of a patient's
    /// file.
    /// </summary>
    public partial class FormEstimatesFUNC_SetAddUp : Form
    {
        string MyAction = "";
        byte SogEstimate = 0;
        int EstimateNum = 0;
        string Description = "";
        string ID = "";
        string PatientName = "";
        string ADM_NUM = "";
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();
        SqlConnection CN = new SqlConnection(ClassPubVars.ConnStr);

        public FormEstimatesFUNC_SetAddUp(string _MyAction, byte _SogEstimate, int _EstimateNum, string _Description,
                                          string _ID, string _PatientName, string _ADM_NUM)
        {
            InitializeComponent();
            MyAction = _MyAction;
            SogEstimate = _SogEstimate;
            EstimateNum = _EstimateNum;
            Description = _Description;
            ID = _ID;
            PatientName = _PatientName;
            ADM_NUM = _ADM_NUM;
        }

        #region FormEstimatesFUNC_SetAddUp_Load - start
        private void FormEstimatesFUNC_SetAddUp_Load(object sender, EventArgs e)
        {
            // Without a description the tree's root shows the estimate type's name.
            if (Description == "")
            {
                Description = CDB.GetOneFieldByCondition(CN, "SOG_Estimates", "Name", "Code=" + SogEstimate);
            }
            this.Text = Description;
            if (MyAction != "Set")
            {
                labelPatient.Text = "ת.ז. מטופל : " + ID + "  , תיק רפואי : " + ADM_NUM + " , שם מטופל : " + PatientName;
            }
            // Editing the sections saves each change in the tree itself, so only Close is offered.
            buttonOK.Visible = MyAction != "Set";
            uC_EstimatesFUNC1.initControl(MyAction, ClassPubVars.ConnStr, SogEstimate, Description, true, ID, PatientName, ADM_NUM, EstimateNum);
        }
        #endregion FormEstimatesFUNC_SetAddUp_Load - end

        #region buttonOK_Click - start
        /// <summary>
        /// Saves the estimate of the file ("Add"/"Up"). Belongs to a later issue.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion buttonOK_Click - end

        #region buttonClose_Click - start
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion buttonClose_Click - end
    }
}
