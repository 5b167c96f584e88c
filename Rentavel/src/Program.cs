using System;
using System.Windows.Forms;

namespace Rentavel
{
    static class Program
    {
        /// <summary>
        /// The program starts at the login window FormSplash, which opens FormMainMDI.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormSplash());
        }
    }
}
