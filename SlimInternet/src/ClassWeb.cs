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
        /// ClassFiles.OpenFile does: Mono's shell execute does not hand a link to it. A link with no
        /// scheme gets "http://", as the Windows shell opens it in the browser.
        /// </summary>
        public void GotoLink(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                int colon = url.IndexOf(':');
                if (colon < 1 || !Uri.CheckSchemeName(url.Substring(0, colon))) url = "http://" + url;
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
            }
            else
                Process.Start(url);
        }
        #endregion GotoLink - end
    }
}
