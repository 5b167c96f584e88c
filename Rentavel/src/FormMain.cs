using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The first child window that FormMainMDI shows inside its frame when it loads: the company
    /// name and the logged-in user. It is small and borderless, so the frame's background stays
    /// in view.
    /// </summary>
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
        }

        #region FormMain_Load - start
        private void FormMain_Load(object sender, EventArgs e)
        {
            labelCompName.Text = ClassPubVars.CompName;
            labelUserFullName.Text = "שלום " + ClassPubVars.UserFullName;
        }
        #endregion FormMain_Load - end
    }
}
