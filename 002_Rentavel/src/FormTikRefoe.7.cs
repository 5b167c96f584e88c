using System.Windows.Forms;

namespace Rentavel
{
    public partial class FormTikRefoe : Form
    {
        // ── Public state ────────────────────────────────────────────────
        public static string ID = "";
        /// <summary>
        /// Static, so one value is shared across all instances and the whole process.
        /// </summary>
        public static string ADM_NU = "";
        public static string PatientName = "";
    }
}
