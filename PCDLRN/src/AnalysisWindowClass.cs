/*
 * Declares a creatable COM class with a single method, RepaintCustomReport, which passes its int
 * flag to the native object through IAnalysisWindow or AnalysisWindow.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport()]
    [Guid("4CC8BB59-50AF-464B-AE0D-B17467C1BAF8")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AnalysisWindowClass : IAnalysisWindow, AnalysisWindow
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void RepaintCustomReport(int i_bNeedUpdate);
    }
}
