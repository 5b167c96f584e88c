// Stand-in for Microsoft Office Word interop (Microsoft.Office.Interop.Word): only the members Rentavel calls, written from its callers.
// The members are named exactly as the callers name them (some callers compare them through ToString()).
namespace Microsoft.Office.Interop.Word
{
    #region Enums - start
    public enum WdOpenFormat { wdOpenFormatAuto, wdOpenFormatText }

    public enum WdMailMergeDataSource { wdMergeInfoFromMSQueryDDE }

    public enum WdMailMergeDestination { wdSendToNewDocument }

    public enum WdUnits { wdStory, wdCharacter }

    public enum WdSaveFormat { wdFormatDocument, wdFormatDocumentDefault }

    public enum WdWindowState { wdWindowStateMaximize }

    public enum WdMergeSubType { wdMergeSubTypeWord }

    public enum WdProtectionType { wdNoProtection, wdAllowOnlyReading, wdAllowOnlyFormFields, wdAllowOnlyComments, wdAllowOnlyRevisions }

    public enum WdExportFormat { wdExportFormatPDF }

    public enum WdExportOptimizeFor { wdExportOptimizeForPrint, wdExportOptimizeForOnScreen }

    public enum WdExportRange { wdExportAllDocument }

    public enum WdExportItem { wdExportDocumentContent, wdExportDocumentWithMarkup }

    public enum WdExportCreateBookmarks { wdExportCreateNoBookmarks, wdExportCreateWordBookmarks }
    #endregion Enums - end
}
