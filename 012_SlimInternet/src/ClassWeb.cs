using System;
using System.Diagnostics;

namespace SlimInternet
{
    /// <summary>
    /// Web links.
    /// </summary>
    public class ClassWeb
    {
        #region GotoLink - start
        /// <summary>
        /// Opens the link in the default browser.
        /// </summary>
        public void GotoLink(string url)
        {
            Process.Start(url);
        }
        #endregion GotoLink - end
    }
}
