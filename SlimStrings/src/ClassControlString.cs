using System;
using System.Windows.Forms;

namespace SlimStrings
{
    /// <summary>
    /// Text changes over a control and all its children.
    /// </summary>
    public class ClassControlString
    {
        #region ReplaceControlsTextWithNew - start
        /// <summary>
        /// Replaces oldText with newText in the Text of root and of every control under it. Text
        /// boxes hold the user's data, not captions, so they are left as they are.
        /// </summary>
        public void ReplaceControlsTextWithNew(Control root, string oldText, string newText)
        {
            if (!(root is TextBoxBase) && root.Text.Contains(oldText))
                root.Text = root.Text.Replace(oldText, newText);
            foreach (Control c in root.Controls)
                ReplaceControlsTextWithNew(c, oldText, newText);
        }
        #endregion ReplaceControlsTextWithNew - end
    }
}
