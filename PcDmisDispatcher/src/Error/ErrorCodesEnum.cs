/*
 * Codes handed to the trace logger for failed imports and content with no counterpart. For
 * example, MetilProcessor traces MetilDocumentNullError when it has no MetIL document.
 */
namespace PcDmisDispatcher.Error
{
    public enum ErrorCodesEnum
    {
        UnmanagedToleranceType,
        UnmanagedFeatureToSizeToleranceCombination,
        UnmanagedFeature,
        UnmanagedSurfaceFeature,
        MetilFromGuidImportError,
        AnaysisFromGuidImportError,
        MetilFromFileImportError,
        AnalysisFromFileImportError,
        ProbeListAsyncImportError,
        MoveToSafePositionError,
        MetilDocumentNullError,
        AnalysisDocumentNullError,
        MetilEmptyError,
        AnalysisEmptyError,
        ActiveProgramError,
        GDTStandardError
    }
}
