/*
 * Binds a COM class, found by its Guid, to the IEditWindow and EditWindow interfaces so that .NET
 * code can drive the edit window. Every member is extern with runtime-provided bodies, so each
 * call goes straight to the COM object and all work happens there. DispId values identify each
 * member for late-bound callers, and DefaultMember names _Visible as the default member. Strings
 * cross as BSTRs and Command arguments as COM interface pointers; the class keeps no managed state
 * of its own.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    /// <summary>
    /// ComImport makes new EditWindowClass() create the COM object by the Guid below;
    /// ClassInterfaceType.None generates no class interface, so callers see only the implemented
    /// interfaces.
    /// </summary>
    [ComImport]
    [Guid("72555402-EC03-11D1-94C4-0060084043B5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("_Visible")]
    public class EditWindowClass : IEditWindow, EditWindow
    {
        /// <summary>
        /// Mode switches like this one take no arguments and return nothing; without PreserveSig, a
        /// failing HRESULT from the COM side is thrown as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        public virtual extern void CommandMode();
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReportMode();
        /// <summary>
        /// The enum arguments cross as their int values, so any int cast to them reaches the COM
        /// side, even one that names no member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern void SetPrintOptions(PCDPRINTLOC Location, ENUM_PCD_ON_OFF Draft, PCDPRINTFILEMODE Filemode, int ExtNum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern void PrintEditWindow();
        /// <summary>
        /// Extends SetPrintOptions with a FileName marshalled as a BSTR, a print format and
        /// bHyperReportsInline.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPrintOptionsEx(PCDPRINTLOC Location, ENUM_PCD_ON_OFF Draft, PCDPRINTFILEMODE Filemode, int ExtNum, [MarshalAs(UnmanagedType.BStr)] string FileName, PCDFILEPRINTFORMAT format, bool bHyperReportsInline);
        /// <summary>
        /// FileName crosses as a BSTR; bOverwrite and bOutputTheos are enums, not bools, despite
        /// their prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        public virtual extern void SetDMISOutputOptions(bool bEnable, [MarshalAs(UnmanagedType.BStr)] string FileName, ENUM_DMIS_OVERWRITE bOverwrite, ENUM_DMIS_OUTPUT_THEOS bOutputTheos, bool bOutputFeatWithDimensions);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LastExecutionReportMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(25)]
        public virtual extern void DMISMode();
        /// <summary>
        /// The Command crosses as a COM interface pointer, and the returned BSTR is converted to a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCommandText([MarshalAs(UnmanagedType.Interface)] Command Command);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(27)]
        public virtual extern void SummaryMode();
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectCommand();
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopySelectedToClipboard();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(31)]
        public virtual extern void PasteFromClipboard();
        /// <summary>
        /// Unlike the other setters in this class, this one returns an int result from the COM
        /// side.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetPasteWithPatternMirror(int Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(33)]
        public virtual extern void PasteFromClipboardWithPattern();
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnselectAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(35)]
        public virtual extern void CutSelectedToClipboard();
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setPasteWithPatternParameters(int offsetNumber, double offsetX, double offsetY, double offsetZ, double offsetAngle, int offsetFlip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(37)]
        public virtual extern void selectCommands([MarshalAs(UnmanagedType.Interface)] Command StartCommand, [MarshalAs(UnmanagedType.Interface)] Command endCommand);
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void createPathLines([MarshalAs(UnmanagedType.Interface)] Command StartCommand, [MarshalAs(UnmanagedType.Interface)] Command endCommand);
        /// <summary>
        /// Properties of the default interface, with the same DispIds as there.
        /// </summary>
        [DispId(40)]
        public virtual extern bool Visible
        {
            // PreserveSig keeps each accessor signature exactly as declared, so a failing HRESULT
            // is not turned into an exception.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
    }
}
