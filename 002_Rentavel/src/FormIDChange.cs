using System;
using System.Windows.Forms;

namespace Rentavel
{
    /// <summary>
    /// Changes a patient's ID (at most MaxLength characters) everywhere it is stored and records the
    /// change in ID_CHANGES. The search window runs its search again when the dialog ends with OK.
    /// </summary>
    public partial class FormIDChange : Form
    {
        string ID = "";
        int MaxLength = 0;

        public FormIDChange(string _ID, int _MaxLength)
        {
            InitializeComponent();
            ID = _ID;
            MaxLength = _MaxLength;
        }

        #region FormIDChange_Load - start
        /// <summary>
        /// The screen's job belongs to a later issue; until then opening it stops here.
        /// </summary>
        private void FormIDChange_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        #endregion FormIDChange_Load - end
    }
}
