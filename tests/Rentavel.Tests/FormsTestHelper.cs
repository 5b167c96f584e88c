using System.Windows.Forms;

namespace Rentavel.Tests
{
    internal static class FormsTestHelper
    {
        /// <summary>The control named name anywhere under root, as the designer named it.</summary>
        public static T Find<T>(this Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }
    }
}
