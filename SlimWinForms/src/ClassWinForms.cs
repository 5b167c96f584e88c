using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SlimGraphics;

namespace SlimWinForms
{
    /// <summary>
    /// Window helpers for the MDI main form.
    /// </summary>
    public class ClassWinForms
    {
        private ClassImages CI = new ClassImages();

        #region InputFilter - start
        /// <summary>
        /// Records the time of the program's last keyboard or mouse message. One filter serves
        /// every instance; it is added with the first instance, on the UI thread.
        /// </summary>
        private class InputFilter : IMessageFilter
        {
            public static DateTime LastInput = DateTime.Now;

            public bool PreFilterMessage(ref Message m)
            {
                // 0x100-0x109 keyboard, 0x200-0x20E mouse, 0xA0-0xAD mouse over the frame.
                if ((m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x200 && m.Msg <= 0x20E) || (m.Msg >= 0xA0 && m.Msg <= 0xAD))
                    LastInput = DateTime.Now;
                return false;
            }
        }

        private static InputFilter Filter;

        public ClassWinForms()
        {
            if (Filter == null)
            {
                Filter = new InputFilter();
                Application.AddMessageFilter(Filter);
            }
        }
        #endregion InputFilter - end

        #region GetWindowsIdleTime - start
        /// <summary>
        /// Time since the last keyboard or mouse input to the program.
        /// </summary>
        public TimeSpan GetWindowsIdleTime()
        {
            return DateTime.Now - InputFilter.LastInput;
        }
        #endregion GetWindowsIdleTime - end

        #region ChangeMdiBackgroundColor - start
        /// <summary>
        /// Sets the background colour of the MDI form's client area.
        /// </summary>
        public void ChangeMdiBackgroundColor(Form mdiForm, Color color)
        {
            foreach (Control c in mdiForm.Controls)
            {
                if (c is MdiClient)
                    c.BackColor = color;
            }
        }
        #endregion ChangeMdiBackgroundColor - end

        #region Change_ControlBackgroundImage - start
        /// <summary>
        /// Background image of the form's MDI client area from a file; a relative name is taken
        /// from the program's folder. A missing file changes nothing.
        /// </summary>
        public void Change_ControlBackgroundImage(Control target, string imageFile)
        {
            CI.ChangeFormBackgroundImage(target.FindForm(), Path.Combine(Application.StartupPath, imageFile));
        }
        #endregion Change_ControlBackgroundImage - end

        #region CheckIfFormIsOpened - start
        /// <summary>
        /// True when the child form exists, is not disposed and is still an MDI child of the
        /// parent.
        /// </summary>
        public bool CheckIfFormIsOpened(Form mdiParent, Form child)
        {
            if (child == null || child.IsDisposed)
                return false;
            return Array.IndexOf(mdiParent.MdiChildren, child) >= 0;
        }
        #endregion CheckIfFormIsOpened - end

        #region MakeMaximizedMdiChild - start
        /// <summary>
        /// Makes the form a maximized MDI child of the parent. The caller shows it.
        /// </summary>
        public void MakeMaximizedMdiChild(Form child, Form mdiParent)
        {
            child.MdiParent = mdiParent;
            child.WindowState = FormWindowState.Maximized;
        }
        #endregion MakeMaximizedMdiChild - end
    }
}
