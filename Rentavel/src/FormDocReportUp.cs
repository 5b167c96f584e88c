using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Shows the text of one report section for editing, whatever ReportWordsEditable says: the
    /// callers read the edited text back either way. They read three direct children by name after
    /// OK: textBox1 (the text), labelUserNum (the user who saved) and labelDocDateModify (the
    /// server time of the save).
    /// </summary>
    public partial class FormDocReportUp : Form
    {
        SlimDbFunc.ClassDB CDB = new SlimDbFunc.ClassDB();

        public FormDocReportUp(bool _ReportWordsEditable, string _ReportWords)
        {
            InitializeComponent();
            textBox1.Text = _ReportWords;
        }

        #region buttonOK_Click - start
        private void buttonOK_Click(object sender, EventArgs e)
        {
            labelUserNum.Text = ClassPubVars.UserNum.ToString();
            labelDocDateModify.Text = CDB.GetServerCurrentDatetime(ClassPubVars.ConnStr).ToString();
            DialogResult = DialogResult.OK;
        }
        #endregion buttonOK_Click - end

        #region buttonCancel_Click - start
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion buttonCancel_Click - end
    }
}
