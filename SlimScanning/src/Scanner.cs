namespace SlimScanning
{
    using System.Drawing.Imaging;
    using WIA;

    /// <summary>
    /// WIA scanning: acquires one page from the scanner and saves it in the given format.
    /// </summary>
    public class Scanner
    {
        private string FileFormat = "";

        public Scanner(string fileFormat)
        {
            FileFormat = fileFormat;
        }

        #region ScanToFile - start
        /// <summary>
        /// Acquires one page from the WIA scanner in the format (tif, jpg, bmp or png) and saves it
        /// to destFile, a full path with its extension.
        /// </summary>
        public void ScanToFile(string destFile)
        {
            CommonDialog dialog = new CommonDialog();
            ImageFile image = dialog.ShowAcquireImage(WiaDeviceType.ScannerDeviceType, FormatID: GetFormatID(FileFormat));
            image.SaveFile(destFile);
        }
        #endregion ScanToFile - end

        #region GetFormatID - start
        /// <summary>
        /// The WIA FormatID of a format: WIA names formats by the GDI+ image format GUIDs, e.g.
        /// "tif" gives "{B96B3CB1-0728-11D3-9D7B-0000F81EF32E}".
        /// </summary>
        private string GetFormatID(string fileFormat)
        {
            ImageFormat format = ImageFormat.Tiff;
            switch (fileFormat.ToLower())
            {
                case "jpg": format = ImageFormat.Jpeg; break;
                case "bmp": format = ImageFormat.Bmp; break;
                case "png": format = ImageFormat.Png; break;
            }
            return format.Guid.ToString("B").ToUpper();
        }
        #endregion GetFormatID - end
    }
}
