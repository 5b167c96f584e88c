namespace SlimScanning
{
    using System;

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

        public void Scan2(string destFile)
        {
            throw new NotImplementedException();
        }
    }
}
