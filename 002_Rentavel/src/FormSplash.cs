using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The start and login window. ClassPubVars.frmSplash holds it; FormMainMDI shows it again after an
    /// idle or forced logout. Reading the settings, building the database and the login belong to
    /// the start issue.
    /// </summary>
    public partial class FormSplash : Form
    {
        public FormSplash()
        {
            InitializeComponent();
        }
    }
}
