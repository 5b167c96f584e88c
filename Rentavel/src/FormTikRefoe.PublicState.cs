using System.Windows.Forms;

namespace Rentavel
{
    public partial class FormTikRefoe : Form
    {
        // ── Public state ────────────────────────────────────────────────
        public string ID = "";
        /// <summary>
        /// The admission this window works on.
        /// </summary>
        public string ADM_NU = "";
        public string PatientName = "";
    }
}
