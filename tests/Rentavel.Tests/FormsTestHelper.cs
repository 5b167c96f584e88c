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

        /// <summary>A designer field that is no control (a tool strip button, a menu item).</summary>
        public static T Field<T>(this object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(owner);
        }
    }
}
