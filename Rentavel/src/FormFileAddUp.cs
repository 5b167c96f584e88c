/*
 * Fills a list with the file names found directly in the templates folder, and selecting one
 * prefills the new name without its extension. On OK the entry is checked, the new path is built
 * in the destination folder with the template's extension, and both full paths are stored before
 * the dialog closes. Nothing is written to disk here.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Chooses a template file and the name of the new file made from it. After OK the caller
    /// copies DestTemplateFile to DestFile and opens it.
    /// </summary>
    public partial class FormFileAddUp : Form
    {
        string MyAction = "";
        string TemplatesFolder = "";
        string DestFolder = "";

        /// <summary>
        /// The chosen template and the new file, full paths, set on OK.
        /// </summary>
        public string DestTemplateFile = "";
        public string DestFile = "";

        public FormFileAddUp(string _MyAction, string _TemplatesFolder, string _DestFolder)
        {
            InitializeComponent();
            MyAction = _MyAction;
            TemplatesFolder = _TemplatesFolder;
            DestFolder = _DestFolder;
            // A missing folder leaves the list empty, so OK can only show the stop message.
            if (Directory.Exists(TemplatesFolder))
            {
                foreach (string f in Directory.GetFiles(TemplatesFolder))
                {
                    listBoxTemplates.Items.Add(Path.GetFileName(f));
                }
            }
        }

        #region listBoxTemplates_SelectedIndexChanged - start
        private void listBoxTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxTemplates.SelectedItem != null)
            {
                // Selecting "Lease.docx" fills in "Lease"; OK adds the extension back.
                textBoxFileName.Text = Path.GetFileNameWithoutExtension(listBoxTemplates.SelectedItem.ToString());
            }
        }
        #endregion listBoxTemplates_SelectedIndexChanged - end

        #region buttonOK_Click - start
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Because of the trim, a name of only spaces counts as empty; returning leaves the
            // dialog open.
            if (listBoxTemplates.SelectedItem == null || textBoxFileName.Text.Trim() == "")
            {
                MessageBox.Show("יש לבחור תבנית ולהזין שם קובץ !", "קובץ חדש", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            string template = listBoxTemplates.SelectedItem.ToString();
            // With DestFolder "C:\Out", name "Lease 2" and template "Lease.docx", this gives
            // "C:\Out\Lease 2.docx".
            string dest = DestFolder + @"\" + textBoxFileName.Text.Trim() + Path.GetExtension(template);
            // An existing target is refused and the public fields stay unchanged.
            if (File.Exists(dest))
            {
                MessageBox.Show("קובץ בשם זה כבר קיים !", "קובץ חדש", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            DestTemplateFile = TemplatesFolder + @"\" + template;
            DestFile = dest;
            // Both paths are set before DialogResult, which closes the modal dialog, so they are
            // ready once ShowDialog returns OK.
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
