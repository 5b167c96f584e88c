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
        /// Opens the folder in the system's file manager, as ClassFiles.OpenFile opens a file (on
        /// Linux through xdg-open: Mono's shell execute does not open a folder).
        /// </summary>
        public void OpenMyFolder(string folder)
        {
            new ClassFiles().OpenFile(folder);
        }
        #endregion OpenMyFolder - end
    }
}
