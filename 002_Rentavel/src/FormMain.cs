using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The first child window that FormMainMDI shows inside its frame when it loads.
    /// Its content belongs to the start issue.
    /// </summary>
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
        }
    }
}
