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
        /// Opens the link in the default browser. On Linux that is xdg-open, started directly, as
        /// ClassFiles.OpenFile does: Mono's shell execute does not hand a link to it.
        /// </summary>
        public void GotoLink(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
            else
                Process.Start(url);
        }
        #endregion GotoLink - end
    }
}
