// Stand-in for Bytescout.Scan (a TWAIN scanning library): only the members Rentavel calls, written from its callers.
// The scanner is a device that always holds one blank page: a white A4 page at 100 dpi.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;

namespace Bytescout.Scan
{
    #region Enums - start
    public enum SaveTo { File }

    public enum OutputFormat { BMP, PNG, TIFF, JPEG }
    #endregion Enums - end

    public delegate void TransferFinishedEventHandler(Scan sender, ArrayList scannedImages);

    #region Scan - start
    public class Scan
    {
        private SynchronizationContext context;

        /// <summary>
        /// Keeps the synchronization context of the thread that makes it (the UI thread of a form).
        /// </summary>
        public Scan()
        {
            context = SynchronizationContext.Current;
            FileNamingTemplate = "";
            OutputFolder = "";
        }

        public SaveTo SaveTo { get; set; }

        public OutputFormat OutputFormat { get; set; }

        /// <summary>
        /// The pages are named template_00, template_01, ... with the format's extension.
        /// </summary>
        public string FileNamingTemplate { get; set; }

        public string OutputFolder { get; set; }

        public event TransferFinishedEventHandler TransferFinished;

        /// <summary>
        /// Starts the scan and returns at once. The page is written into OutputFolder and
        /// TransferFinished gets the list of the written files, both later on the thread that made
        /// the Scan object (or on a worker thread when it has no synchronization context).
        /// </summary>
        public void AcquireImagesAsync(IntPtr hwnd)
        {
            SendOrPostCallback transfer = _ =>
            {
                ArrayList files = new ArrayList();
                files.Add(ScanPage(0));
                if (TransferFinished != null) TransferFinished(this, files);
            };
            if (context != null) context.Post(transfer, null);
            else ThreadPool.QueueUserWorkItem(_ => transfer(null));
        }

        private string ScanPage(int number)
        {
            string[] extensions = { "bmp", "png", "tif", "jpg" };
            ImageFormat[] formats = { ImageFormat.Bmp, ImageFormat.Png, ImageFormat.Tiff, ImageFormat.Jpeg };
            string path = Path.Combine(OutputFolder, FileNamingTemplate + "_" + number.ToString("00") + "." + extensions[(int)OutputFormat]);
            using (Bitmap page = new Bitmap(827, 1169))
            {
                page.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(page)) g.Clear(Color.White);
                ScannerStandIns.PageFile.Save(page, path, formats[(int)OutputFormat]);
            }
            return path;
        }
    }
    #endregion Scan - end
}
