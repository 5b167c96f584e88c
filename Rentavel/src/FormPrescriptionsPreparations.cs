using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// The prescriptions to prepare, one UC_Prescriptions per prescription status. Opened from
    /// FormMainMDI.
    /// </summary>
    public partial class FormPrescriptionsPreparations : Form
    {
        UC_Prescriptions[] Lists;

        public FormPrescriptionsPreparations()
        {
            InitializeComponent();
            Lists = new UC_Prescriptions[] { uC_Prescriptions0, uC_Prescriptions1, uC_Prescriptions2, uC_Prescriptions3, uC_Prescriptions9 };
        }

        #region FormPrescriptionsPreparations_Load - start
        /// <summary>
        /// Loads each tab's list with its status: 0 open, 1 in preparation, 2 ready, 3 handed over,
        /// 9 cancelled.
        /// </summary>
        private void FormPrescriptionsPreparations_Load(object sender, EventArgs e)
        {
            InitLists();
            timerChanges.Enabled = true;
        }
        #endregion FormPrescriptionsPreparations_Load - end

        #region InitLists - start
        private void InitLists()
        {
            sbyte[] Statuses = { 0, 1, 2, 3, 9 };
            for (int i = 0; i < Lists.Length; i++)
                Lists[i].initControl(Statuses[i], dateTimePicker1.Value);
        }
        #endregion InitLists - end

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            InitLists();
        }

        #region timerChanges_Tick - start
        /// <summary>
        /// A list that changed data makes the refresh button of every other list blink.
        /// </summary>
        private void timerChanges_Tick(object sender, EventArgs e)
        {
            foreach (UC_Prescriptions uc in Lists)
                if (uc.ChangesMade)
                {
                    uc.ChangesMade = false;
                    foreach (UC_Prescriptions other in Lists)
                        if (other != uc)
                            other.timerBlinkRefresh.Enabled = true;
                }
        }
        #endregion timerChanges_Tick - end

        #region tabControl1_SelectedIndexChanged - start
        /// <summary>
        /// The list of the chosen tab is loaded again, which stops its blinking.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            UC_Prescriptions uc = Lists[tabControl1.SelectedIndex];
            uc.timerBlinkRefresh.Enabled = false;
            uc.LoadPrescriptions(dateTimePicker1.Value);
        }
        #endregion tabControl1_SelectedIndexChanged - end
    }
}
