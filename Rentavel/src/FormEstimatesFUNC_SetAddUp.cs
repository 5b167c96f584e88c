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
        /// Saves the estimate of the file ("Add"/"Up"): the header row in TikEstimates (a new
        /// estimate at the server time, an updated one keeps its time), then the estimate's lines
        /// are replaced by one line per checked section: its code, its path in the tree and the
        /// note after "|" in its text (read back by CDGS.GetEstimate_Functional_ToTreeView).
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            DateTime CreateDateTime = ClassPubVars.CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr);
            if (MyAction == "Up")
            {
                DateTime.TryParse(CDB.GetOneFieldByCondition(CN, "TikEstimates", "CreateDateTime", " EstimateNum=" + EstimateNum), out CreateDateTime);
            }
            EstimateNum = ClassPubVars.CDGS.AddUpTikEstimateLine(ClassPubVars.ConnStr, MyAction, ID, ADM_NUM, CreateDateTime,
                                             ClassPubVars.UserNum, EstimateNum, SogEstimate, 0, 0, 0, 0f, 0, 0, "", "", "");

            string TikTable = ClassPubVars.CDGS.GetTikEstimateTable(SogEstimate);
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("DELETE FROM " + TikTable + " WHERE ID=@ID AND ADM_NU=@ADM_NU AND EstimateNum=@EstimateNum", cn);
                cmd.Parameters.AddWithValue("@ID", ID);
                cmd.Parameters.AddWithValue("@ADM_NU", ADM_NUM);
                cmd.Parameters.AddWithValue("@EstimateNum", EstimateNum);
                cmd.ExecuteNonQuery();
                TreeView tree = (TreeView)uC_EstimatesFUNC1.Controls.Find("treeView1", true)[0];
                SaveCheckedNodes(cn, TikTable, tree.Nodes[0]);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void SaveCheckedNodes(SqlConnection cn, string tikTable, TreeNode parent)
        {
            foreach (TreeNode node in parent.Nodes)
            {
                if (node.Checked && node.Tag != null)
                {
                    int bar = node.Text.IndexOf('|');
                    string path = node.FullPath;
                    SqlCommand cmd = new SqlCommand("INSERT INTO " + tikTable + " (ID, ADM_NU, EstimateNum, CodeEstimate, EstimatePath, Rem) " +
                                                    "VALUES (@ID, @ADM_NU, @EstimateNum, @CodeEstimate, @EstimatePath, @Rem)", cn);
                    cmd.Parameters.AddWithValue("@ID", ID);
                    cmd.Parameters.AddWithValue("@ADM_NU", ADM_NUM);
                    cmd.Parameters.AddWithValue("@EstimateNum", EstimateNum);
                    cmd.Parameters.AddWithValue("@CodeEstimate", node.Tag.ToString());
                    cmd.Parameters.AddWithValue("@EstimatePath", path.Length > 500 ? path.Substring(0, 500) : path);
                    cmd.Parameters.AddWithValue("@Rem", bar < 0 ? "" : node.Text.Substring(bar + 1).Trim());
                    cmd.ExecuteNonQuery();
                }
                SaveCheckedNodes(cn, tikTable, node);
            }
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
