using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SlimIOFiles
{
    /// <summary>
    /// File helpers: listing, copying, choosing and opening files.
    /// </summary>
    public class ClassFiles
    {
        #region LocalPath - start
        /// <summary>
        /// Callers build paths with "\"; on Linux the separator is "/".
        /// </summary>
        private string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
        #endregion LocalPath - end

        #region OpenFile - start
        /// <summary>
        /// Opens the file with the system's default program. On Linux that is xdg-open, started
        /// directly: Mono's shell execute does not hand a document to it.
        /// </summary>
        public void OpenFile(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + LocalPath(path) + "\"") { UseShellExecute = false });
            else
                Process.Start(LocalPath(path));
        }
        #endregion OpenFile - end

        #region OpenMyFile - start
        /// <summary>
        /// Same as OpenFile.
        /// </summary>
        public void OpenMyFile(string path)
        {
            OpenFile(path);
        }
        #endregion OpenMyFile - end

        #region GetFolderFilesArray - start
        /// <summary>
        /// The files of the folder.
        /// </summary>
        public FileInfo[] GetFolderFilesArray(string folder)
        {
            return new DirectoryInfo(LocalPath(folder)).GetFiles();
        }
        #endregion GetFolderFilesArray - end

        #region FillComboboxWithFiles - start
        /// <summary>
        /// Fills the combo with the names (with extension) of the folder's files of that
        /// extension. A missing folder leaves the combo empty.
        /// </summary>
        public void FillComboboxWithFiles(ComboBox combo, string folder, string extension)
        {
            combo.Items.Clear();
            string dir = LocalPath(folder);
            if (!Directory.Exists(dir))
                return;
            string[] files = Directory.GetFiles(dir, "*." + extension);
            Array.Sort(files);
            foreach (string f in files)
                combo.Items.Add(Path.GetFileName(f));
        }
        #endregion FillComboboxWithFiles - end

        #region FillListViewWithFiles - start
        /// <summary>
        /// Fills the list with one item per file of the folder: the file name, its last change
        /// time and its size in KB. A non-empty filter keeps only names that contain it. Each
        /// item gets the small icon of its file type when one can be had. A missing folder leaves
        /// the list empty.
        /// </summary>
        public void FillListViewWithFiles(ListView list, View view, string folder, string filter1, string filter2)
        {
            list.Items.Clear();
            list.View = view;
            string dir = LocalPath(folder);
            if (!Directory.Exists(dir))
                return;
            if (list.SmallImageList == null)
                list.SmallImageList = new ImageList();
            FileInfo[] files = new DirectoryInfo(dir).GetFiles();
            Array.Sort(files, (a, b) => string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase));
            foreach (FileInfo fi in files)
            {
                if (filter1 != "" && !fi.Name.Contains(filter1))
                    continue;
                if (filter2 != "" && !fi.Name.Contains(filter2))
                    continue;
                ListViewItem item = new ListViewItem(fi.Name);
                item.SubItems.Add(fi.LastWriteTime.ToString("dd/MM/yyyy HH:mm"));
                item.SubItems.Add(((fi.Length + 1023) / 1024).ToString("#,0") + " KB");
                string key = fi.Extension.ToLower();
                if (!list.SmallImageList.Images.ContainsKey(key))
                {
                    try
                    {
                        list.SmallImageList.Images.Add(key, Icon.ExtractAssociatedIcon(fi.FullName));
                    }
                    catch (Exception)
                    {
                        // No icon for this file type: the item is shown without one.
                    }
                }
                if (list.SmallImageList.Images.ContainsKey(key))
                    item.ImageKey = key;
                list.Items.Add(item);
            }
        }
        #endregion FillListViewWithFiles - end

        #region CopyListviewFilesToFolder - start
        /// <summary>
        /// Copies the list's selected files (item text = file name) from sourceFolder to
        /// destFolder, which is created when missing. Mode "Move" deletes the sources.
        /// </summary>
        public void CopyListviewFilesToFolder(ListView list, string sourceFolder, string destFolder, string mode)
        {
            string dest = LocalPath(destFolder);
            Directory.CreateDirectory(dest);
            foreach (ListViewItem item in list.SelectedItems)
            {
                string src = Path.Combine(LocalPath(sourceFolder), item.Text);
                File.Copy(src, Path.Combine(dest, item.Text), true);
                if (mode == "Move")
                    File.Delete(src);
            }
        }
        #endregion CopyListviewFilesToFolder - end

        #region AttachFilesFromExplorer - start
        /// <summary>
        /// Lets the user choose files, starting in initialFolder, and copies them into
        /// destFolder. Returns the folder the files came from, or "" when cancelled.
        /// </summary>
        public string AttachFilesFromExplorer(string initialFolder, string destFolder)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = true;
            dlg.InitialDirectory = LocalPath(initialFolder);
            dlg.Title = "צירוף קבצים";
            if (dlg.ShowDialog() != DialogResult.OK)
                return "";
            string dest = LocalPath(destFolder);
            Directory.CreateDirectory(dest);
            foreach (string f in dlg.FileNames)
                File.Copy(f, Path.Combine(dest, Path.GetFileName(f)), true);
            return Path.GetDirectoryName(dlg.FileNames[0]);
        }
        #endregion AttachFilesFromExplorer - end

        #region GetFileFromExplorer - start
        /// <summary>
        /// Lets the user choose one file of the given extension. Returns its full path, or ""
        /// when cancelled.
        /// </summary>
        public string GetFileFromExplorer(string initialFolder, string extension, string description)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = LocalPath(initialFolder);
            dlg.Filter = description + "|*." + extension;
            if (dlg.ShowDialog() != DialogResult.OK)
                return "";
            return dlg.FileName;
        }
        #endregion GetFileFromExplorer - end

        #region RemoveUnwantedCharsFromFileName - start
        /// <summary>
        /// Removes from a full path the characters a file name may not hold (such as the ":" of a
        /// time). Folder separators and a drive's colon stay.
        /// </summary>
        public string RemoveUnwantedCharsFromFileName(string fileName)
        {
            string result = "";
            for (int i = 0; i < fileName.Length; i++)
            {
                char c = fileName[i];
                if (c == ':' && i == 1)
                    result += c;
                else if ("<>:\"|?*".IndexOf(c) < 0)
                    result += c;
            }
            return result;
        }
        #endregion RemoveUnwantedCharsFromFileName - end
    }
}
