using System;
using System.Windows.Forms;

namespace Rentavel.Forms
{
    /// <summary>
    /// Edits the note of one section of a tree estimate. The section name is shown; after OK the
    /// caller reads Rem and writes "name | Rem" into the node ("" clears the note).
    /// </summary>
    public partial class FormEstimateNodeRemAddUp : Form
    {
        string NodeCode = "";
        /// <summary>
        /// The note after OK.
        /// </summary>
        public string Rem = "";

        public FormEstimateNodeRemAddUp(string _NodeCode, string _NodeText, string _NodeRem)
        {
            InitializeComponent();
            NodeCode = _NodeCode;
            labelNodeText.Text = _NodeText;
            textBoxRem.Text = _NodeRem;
        }

        #region buttonOK_Click - start
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The note is kept inside the node text after a "|", so a "|" in the note would split
            // it when the text is read back.
            if (textBoxRem.Text.Contains("|"))
            {
                MessageBox.Show("אין להשתמש בתו | בהערה !", "הערה לסעיף", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            Rem = textBoxRem.Text.Trim();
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
