namespace SlimScanning
{
    /// <summary>
    /// FormScan opened on a patient's folder with the file type set by the caller. The scan goes
    /// straight into that folder; scanFolder (the company scan folder) has no use in the code.
    /// </summary>
    public class FormScanFile : FormScan
    {
        public FormScanFile(string _DestFolder, string fileType, string scanFolder)
            : base(_DestFolder, fileType, scanFolder)
        {
        }
    }
}
