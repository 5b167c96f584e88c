using System;
using System.Diagnostics;
using System.IO;

namespace SlimIOFiles
{
    /// <summary>
    /// Folder helpers.
    /// </summary>
    public class ClassFolders
    {
        #region OpenMyFolder - start
        /// <summary>
        /// Opens the folder in the system's file manager.
        /// </summary>
        public void OpenMyFolder(string folder)
        {
            Process.Start(folder.Replace('\\', Path.DirectorySeparatorChar));
        }
        #endregion OpenMyFolder - end
    }
}
