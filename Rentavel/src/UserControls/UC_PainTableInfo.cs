using System;
using System.Windows.Forms;

namespace Rentavel.UserControls
{
    /// <summary>
    /// Shows an estimate type's instructions (SOG_Estimates.Instructions, e.g. the pain grading)
    /// as read-only text.
    /// </summary>
    public partial class UC_PainTableInfo : UserControl
    {
        public UC_PainTableInfo()
        {
            InitializeComponent();
        }

        #region initControl - start
        public void initControl(string _Info)
        {
            textBoxInfo.Text = _Info;
        }
        #endregion initControl - end
    }
}
