// Stand-in for Windows Image Acquisition (the WIA automation interop, Interop.WIA): only the members SlimScanning's Scanner calls, written from its caller.
// The one device is a scanner that always holds one blank page: a white A4 page at 100 dpi.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace WIA
{
    #region Enums - start
    public enum WiaDeviceType { ScannerDeviceType = 1 }
    #endregion Enums - end

    #region CommonDialog - start
    public class CommonDialog
    {
        /// <summary>
        /// Acquires the page from the scanner. FormatID is the GUID of an image format in braces
        /// (the GUIDs of System.Drawing.Imaging.ImageFormat), e.g. TIFF
        /// "{B96B3CB1-0728-11D3-9D7B-0000F81EF32E}".
        /// </summary>
        public ImageFile ShowAcquireImage(WiaDeviceType DeviceType, string FormatID)
        {
            Bitmap page = new Bitmap(827, 1169);
            page.SetResolution(100, 100);
            using (Graphics g = Graphics.FromImage(page)) g.Clear(Color.White);
            return new ImageFile(page, FormatID);
        }
    }
    #endregion CommonDialog - end

    #region ImageFile - start
    public class ImageFile
    {
        private Bitmap Page;
        private string Format;

        internal ImageFile(Bitmap page, string formatID)
        {
            Page = page;
            Format = formatID;
        }

        /// <summary>
        /// Writes the page to the file in the acquired format, with its resolution.
        /// </summary>
        public void SaveFile(string Filename)
        {
            ScannerStandIns.PageFile.Save(Page, Filename, new ImageFormat(new Guid(Format)));
        }
    }
    #endregion ImageFile - end
}
