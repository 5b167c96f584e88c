using System;
using System.Data.SqlClient;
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
        /// Shows the estimate and the node's path as context. "Up" starts from the node's name; the
        /// root (Code "0") has no row in the table, so it cannot be renamed here.
        /// </summary>
        private void FormSogEstimate_FUNCTIONAL_Set_Load(object sender, EventArgs e)
        {
            labelEstimate.Text = "אומדן : " + EstimateDescription;
            labelPath.Text = "מיקום : " + NodePath;
            if (MyAction == "Add")
            {
                this.Text = "הוספת סעיף";
                labelParent.Text = "תחת הסעיף : " + ParentText;
            }
            else
            {
                this.Text = "עדכון סעיף";
                labelParent.Text = "סעיף אב : " + ParentText;
                textBoxName.Text = NodeName;
                buttonOK.Enabled = NodeCode != "0";
            }
        }
        #endregion FormSogEstimate_FUNCTIONAL_Set_Load - end

        #region buttonOK_Click - start
        /// <summary>
        /// "Add" inserts a child of the node with the next code under it (parent code + "." + n,
        /// just n at the top level); "Up" renames the node.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBoxName.Text.Trim() == "")
            {
                MessageBox.Show("יש להזין שם סעיף !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            SqlCommand cmd;
            if (MyAction == "Add")
            {
                cmd = new SqlCommand("INSERT INTO " + SogTable + " (Code, Name, ParentCode) VALUES (@Code, @Name, @ParentCode)");
                cmd.Parameters.AddWithValue("@Code", GetNewChildCode());
                cmd.Parameters.AddWithValue("@ParentCode", NodeCode);
            }
            else
            {
                cmd = new SqlCommand("UPDATE " + SogTable + " SET Name=@Name WHERE Code=@Code");
                cmd.Parameters.AddWithValue("@Code", NodeCode);
            }
            cmd.Parameters.AddWithValue("@Name", textBoxName.Text.Trim());
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            {
                cmd.Connection = cn;
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The highest number among the node's children plus one, e.g. "2.3" after "2.1" and "2.2".
        /// </summary>
        private string GetNewChildCode()
        {
            int last = 0;
            using (SqlConnection cn = new SqlConnection(ClassPubVars.ConnStr))
            using (SqlCommand cmd = new SqlCommand("SELECT Code FROM " + SogTable + " WHERE ParentCode=@ParentCode", cn))
            {
                cmd.Parameters.AddWithValue("@ParentCode", NodeCode);
                cn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        string code = dr[0].ToString();
                        int n;
                        if (int.TryParse(code.Substring(code.LastIndexOf('.') + 1), out n) && n > last) last = n;
                    }
                }
            }
            return NodeCode == "0" ? (last + 1).ToString() : NodeCode + "." + (last + 1);
        }
        #endregion buttonOK_Click - end

        #region buttonCancel_Click - start
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion buttonCancel_Click - end
    }
}
