using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rentavel.UserControls
{
    /// <summary>
    /// A bar for choosing one value between min and max (the VAS pain level). DestPainValue holds
    /// the chosen value.
    /// </summary>
    public partial class UC_MeasureBar : UserControl
    {
        /// <summary>
        /// The value chosen on the bar.
        /// </summary>
        public byte DestPainValue = 0;

        public UC_MeasureBar()
        {
            InitializeComponent();
        }

        #region initControl - start
        /// <summary>
        /// Sets the title, the range and the starting value; r, g and b give the back colour.
        /// </summary>
        public void initControl(string _Title, int _Min, int _Max, int _Value, int _R, int _G, int _B)
        {
            labelTitle.Text = _Title;
            trackBarValue.Minimum = _Min;
            trackBarValue.Maximum = _Max;
            trackBarValue.Value = _Value;
            this.BackColor = Color.FromArgb(_R, _G, _B);
            trackBarValue_ValueChanged(null, null);
        }
        #endregion initControl - end

        #region trackBarValue_ValueChanged - start
        private void trackBarValue_ValueChanged(object sender, EventArgs e)
        {
            DestPainValue = (byte)trackBarValue.Value;
            labelValue.Text = trackBarValue.Value.ToString();
        }
        #endregion trackBarValue_ValueChanged - end
    }
}
