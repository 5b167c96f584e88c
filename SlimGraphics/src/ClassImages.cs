using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;

namespace SlimGraphics
{
    public class ClassImages
    {
        private BackgroundWorker bw = new BackgroundWorker();
        private bool success = false;
        private string srcFile;
        private string destFile;

        /// <summary>
        /// change the form background image of the MDI client area, if the file exists
        /// </summary>
        /// <param name="MyFrm">form owner of the background</param>
        /// <param name="_path">image file path</param>
        public void ChangeFormBackgroundImage(Form MyFrm, string _path)
        {
            string path = _path;
            // The Stretch layout is set even when the file does not exist.
            MyFrm.BackgroundImageLayout = ImageLayout.Stretch;

            if (File.Exists(path))
            {
                FileStream ImageFileStream = File.OpenRead(path);
                ImageFileStream.Position = 0;

                //set the background image of the MDI client area
                foreach(Control c in MyFrm.Controls)
                {
                    if (c is MdiClient)
                    {
                        // Image.FromStream needs its stream to stay open for as long as the image
                        // is used, so ImageFileStream is left open here.
                        c.BackgroundImage = Image.FromStream(ImageFileStream);
                        break;
                    }
                }
            }

            // StartConvert depends on these handlers, so ChangeFormBackgroundImage must have been
            // called on this instance before any background conversion.
            bw.DoWork -= new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
        }

        /// <summary>
        /// converts an image file into a pdf file
        /// source and destination: they are FULL paths with a file name
        /// </summary>
        public void StartConvert(string src, string dst)
        {
            srcFile = src;
            destFile = dst;

            success = false;
            // RunWorkerAsync throws InvalidOperationException if a conversion is still running, so
            // only one background conversion can be in progress per instance.
            bw.RunWorkerAsync(new string[]{ srcFile, destFile });
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // These locals hide the fields and read the paths from the argument array, index 0
            // being the source and index 1 the destination.
            string srcFile = (e.Argument as string[])[0];
            string destFile = (e.Argument as string[])[1];

            PdfSharp.Pdf.PdfDocument pdfd = new PdfSharp.Pdf.PdfDocument();
            pdfd.Pages.Add(new PdfSharp.Pdf.PdfPage());
            PdfSharp.Drawing.XGraphics xg =
                PdfSharp.Drawing.XGraphics.FromPdfPage(pdfd.Pages[0]);

            PdfSharp.Drawing.XImage xim;
            xim = PdfSharp.Drawing.XImage.FromFile(srcFile);

            //// image in te pdf.
            xg.DrawImage(xim, 0, 0);
            

            pdfd.Save(destFile);
            pdfd.Close();
            
            // success is reached only when the load, draw and save steps all finish without
            // throwing. A failed conversion leaves its exception in e.Error.
            success = true;
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When StartConvert is called from the UI thread, this handler runs on that thread, so
            // showing a MessageBox here is allowed.
            if (success)
                MessageBox.Show("The converion ended successfully.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else if (e.Error != null)
                MessageBox.Show(e.Error.Message, "StartConvert()", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// converts an image file into a pdf file
        /// source and destination: they are FULL paths with a file name
        /// </summary>
        public void ConvertToPdf(string src, string dst)
        {
            string srcFile = src;
            string destFile = dst;

            PdfSharp.Pdf.PdfDocument pdfDoc = new PdfSharp.Pdf.PdfDocument();
            pdfDoc.Pages.Add(new PdfSharp.Pdf.PdfPage());
            PdfSharp.Drawing.XGraphics graphics =
                PdfSharp.Drawing.XGraphics.FromPdfPage(pdfDoc.Pages[0]);

            PdfSharp.Drawing.XImage xImage;
            xImage = 
                PdfSharp.Drawing.XImage.FromFile(srcFile);

            // The image is drawn from the top-left corner of the page at its own size.
            graphics.DrawImage(xImage, 0, 0);

            pdfDoc.Save(destFile);
            xImage.Dispose();
            graphics.Dispose();

            pdfDoc.Dispose();
            pdfDoc.Close();
            success = true;

            while(!System.IO.File.Exists(destFile))
            {
            }
        }

        #region self assigned icons
        [System.Runtime.InteropServices.DllImport("shell32.dll")]
        private static extern IntPtr ExtractAssociatedIcon(IntPtr hInst, System.Text.StringBuilder lpIconPath, out ushort lpiIcon);

        public void SetIconToListViewItem_FromWindowsOriginalIcon(ListViewItem item, string filePath, ImageList imglist, IntPtr MyHandle)
        {
            if (File.Exists(filePath))
            {
                FileInfo fi = new FileInfo(filePath);
                // Icons are cached by extension, so the icon of the first file seen with that
                // extension is reused for every later file with it. Fi.Extension keeps the dot and
                // the original case, so ".jpg" and ".JPG" get separate entries.
                if (imglist.Images.ContainsKey(fi.Extension) == false)
                {
                    //one icon for all,
                    Icon ic = SystemIcons.WinLogo;

                    //dynamic Icons Device
                    ic = GetIconFromWindows(filePath, MyHandle);

                    //sorting key is the file extension
                    imglist.Images.Add(fi.Extension, ic);
                }
                // Files that do not exist are skipped and keep their current ImageKey.
                item.ImageKey = fi.Extension;
            }
        }

        public Icon GetIconFromWindows(string filePAth, IntPtr MyHandle)
        {
            ushort iconfile;
            StringBuilder strbfile = new StringBuilder(filePAth, 260);
            IntPtr phiconSmall = ExtractAssociatedIcon(MyHandle, strbfile, out iconfile);
            Icon ic = Icon.FromHandle(phiconSmall);
            return ic;
        }
        #endregion

        #region BLOB
        /// <summary>
        /// converts the image file into an array of bytes
        /// </summary>
        /// <param name="imagePath"></param>
        /// <returns>byte[] array of bytes as BLOB</returns>
        public byte[] ImageToBinary(string imagePath)
        {
            byte[] b;
            FileInfo fi = new FileInfo(imagePath);
            
            long numBytes = fi.Length;

            FileStream fs = new FileStream(imagePath, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            // The cast to int limits the read to files no larger than int.MaxValue bytes.
            // ReadBytes returns fewer bytes if the file ends first.
            b = br.ReadBytes((int)numBytes);
            fs.Close();

            return b;
        } //end function

        /// <summary>
        //converts a BLOB (array of bytes) into an image (for instance a saved column of a table)
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns>Image</returns>
        public Image BinaryToImage(byte[] buffer)
        {
            // The MemoryStream is not disposed because the returned Image needs its stream for as
            // long as the image is used.
            var ms = new MemoryStream();
            ms.Write(buffer, 0, buffer.Length);
            return Image.FromStream(ms);
        } //end function
        #endregion
    }

}
