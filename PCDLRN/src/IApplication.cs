/*
 * Declares a late-bound COM automation interface for driving an external application from .NET:
 * window control, help, section-and-entry settings storage, language switching, folder lookup and
 * part-program mirroring. Every call goes through IDispatch::Invoke, so the DispId on each member,
 * not its position, selects what runs on the server, and arguments travel positionally as
 * VARIANTs. No managed code implements it: a caller obtains the server's object, casts it to this
 * interface, and the runtime builds each call.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means a cast makes the runtime ask the COM object for this
    /// interface ID. InterfaceIsIDispatch makes each call an Invoke by DispId, so editing a DispId
    /// sends the call to a different server member, while reordering declarations changes nothing.
    /// DispIds below mix hex and decimal, such as 0x15 = 21 and 40 = 0x28, so compare them as
    /// numbers when adding members.
    /// </summary>
    [Guid("DBFA4CA8-C490-11D3-91B5-00C04F796327"), ComImport, DefaultMember("_Name"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IApplication
    {
        /// <summary>
        /// The runtime supplies each body (InternalCall, Runtime). BStr strings are copied into
        /// BSTRs for the call, and arguments are packed into DISPPARAMS by position, so they must
        /// be passed in the declared order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)]
        void Help([MarshalAs(UnmanagedType.BStr)] string HelpFile, int HelpContext, [MarshalAs(UnmanagedType.BStr)] string HelpString);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void Restore();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        void Minimize();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        void Maximize();
        /// <summary>
        /// bool results come back as VARIANT_BOOL, where any nonzero value reads as true. A false
        /// result raises no exception, so callers have to check it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        bool SetActive();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        bool Post([MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string Destination);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        void Quit();
        /// <summary>
        /// The returned Application arrives as a runtime callable wrapper around the server's
        /// object. It holds a COM reference until it is collected or passed to
        /// Marshal.ReleaseComObject, so long-running callers release it explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Application SpawnNewInstance();
        /// <summary>
        /// DispIds jump from 0x1a (26) to 0x20 (32), and no member here uses the numbers in
        /// between. The timeout is an int count of seconds passed straight through, and the calling
        /// thread waits until Invoke returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        bool WaitUntilReady(int TimeOutInSeconds);
        /// <summary>
        /// Settings are addressed by a section and an entry name. Each Write method takes the value
        /// plus a bSetVariable flag. Each Get method takes a fallback of the same type in the slot
        /// where its Write partner takes the value.
        /// </summary>
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool WriteRegistryString([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry, [MarshalAs(UnmanagedType.BStr)] string lpszValue, bool bSetVariable);
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRegistryString([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry, [MarshalAs(UnmanagedType.BStr)] string lpszDefault);
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool WriteRegistryDouble([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry, double dValue, bool bSetVariable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        double GetRegistryDouble([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry, double dDefault);
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool WriteRegistryInt([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry, int nValue, bool bSetVariable);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetRegistryInt([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry, int nDefault);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        bool WriteRegistryBool([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry, bool bValue, bool bSetVariable);
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetRegistryBool([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry, bool bDefault);
        /// <summary>
        /// The DWORD pair uses a signed int, so values above int.MaxValue come through as
        /// negatives: 0xFFFFFFFF reads as -1 and 0x80000000 as int.MinValue. unchecked((uint)value)
        /// recovers the unsigned number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        bool WriteRegistryDWORD([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry, int dwValue, bool bSetVariable);
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetRegistryDWORD([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry, int dwDefault);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        bool WriteRegistryPoint([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry, double dX, double dY, double dZ, bool bSetVariable);
        /// <summary>
        /// The fallback point is three doubles passed by value, and the result comes back as a
        /// PointData object rather than as three numbers. The doubles passed in are not updated in
        /// place.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PointData GetRegistryPoint([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry, double dX, double dY, double dZ);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        bool RegistryKeyExists([MarshalAs(UnmanagedType.BStr)] string lpszSection);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)]
        bool RegistryValueExists([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        bool DeleteRegistryValue([MarshalAs(UnmanagedType.BStr)] string lpszSection, [MarshalAs(UnmanagedType.BStr)] string lpszEntry);
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool DeleteRegistryKey([MarshalAs(UnmanagedType.BStr)] string lpszSection);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RegistrySettings GetRegistrySettings();
        /// <summary>
        /// Eight positional arguments go across. The three trailing bools share a type, so swapping
        /// them compiles silently and the server receives them in the wrong slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)]
        void _AddRegistrySetting([MarshalAs(UnmanagedType.BStr)] string szSection, [MarshalAs(UnmanagedType.BStr)] string szEntry, [MarshalAs(UnmanagedType.BStr)] string szDefault, int nType, int nFunction, bool bUserAdmin, bool bAutoEnabled, bool bSingleton);
        /// <summary>
        /// Export and Import each take a file path and return an int rather than a bool. The server
        /// sets what the number means, so it cannot be tested for true.
        /// </summary>
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ExportRegistrySettings([MarshalAs(UnmanagedType.BStr)] string FilePath);
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ImportRegistrySettings([MarshalAs(UnmanagedType.BStr)] string FilePath);
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHelpMap(int MenuId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)]
        void WriteRegistrySettings();
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WinHelp(int dwData, int nCmd);
        /// <summary>
        /// FHidden only hides ModuleEnabled and the two GUID getters from type-library browsers;
        /// all three stay callable through this interface.
        /// </summary>
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int ModuleEnabled(int Module);
        /// <summary>
        /// The four parameters total 128 bits (32 + 16 + 16 + 64), the size of a System.Guid split
        /// into its Data1, Data2, Data3 and Data4 fields. The last eight bytes travel packed in one
        /// ulong, marshaled as an unsigned 64-bit VARIANT.
        /// </summary>
        [DispId(0x4a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLabelEditorObjectCreationGuid(uint data1, ushort data2, ushort data3, ulong data4);
        [DispId(0x4b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetToolkitIPartProgramManagerInstanceGuid();
        /// <summary>
        /// SwitchLanguageFiles and ChangeLanguage take plain ints, while GetLanguageDescription
        /// takes Enum_Language_Type. An enum value can be passed to the int forms with an explicit
        /// (int) cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d)]
        int SwitchLanguageFiles(int fromLang, int toLang);
        [DispId(0x4e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeLanguage(int NewLanguage);
        /// <summary>
        /// The two PAXISTYPE arguments and the RPT_MIRROR_OPT argument are enums and cross as their
        /// integer values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)]
        bool PartProgramMirror([MarshalAs(UnmanagedType.BStr)] string szPartProgramPathName, [MarshalAs(UnmanagedType.BStr)] string szTargetProgramPathName, [MarshalAs(UnmanagedType.BStr)] string szReferencePathName, PAXISTYPE PartMirrorAxix, RPT_MIRROR_OPT ReporingMirrorOption, PAXISTYPE MachineMirrorAxis);
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRegistryRoot();
        /// <summary>
        /// The five folder getters share one shape: a bVersionSpecific flag goes in and a BSTR path
        /// comes out. A null BSTR from the server reaches managed code as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSystemHiddenFolder(bool bVersionSpecific);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSystemDocuments(bool bVersionSpecific);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserHiddenFolder(bool bVersionSpecific);
        [DispId(0x54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserVisibleFolder(bool bVersionSpecific);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSystemReportingFolder(bool bVersionSpecific);
        /// <summary>
        /// This member has the first six parameters of PartProgramMirror plus DoNotMirrorCAD, under
        /// its own DispId 0x58 (88). Picking between the two selects a different server member, not
        /// a managed overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x58)]
        bool PartProgramMirror2([MarshalAs(UnmanagedType.BStr)] string szPartProgramPathName, [MarshalAs(UnmanagedType.BStr)] string szTargetProgramPathName, [MarshalAs(UnmanagedType.BStr)] string szReferencePathName, PAXISTYPE PartMirrorAxix, RPT_MIRROR_OPT ReporingMirrorOption, PAXISTYPE MachineMirrorAxis, bool DoNotMirrorCAD);
        /// <summary>
        /// Marshaled as Struct, the result is a VARIANT turned into an object whose runtime type
        /// depends on what the server puts in it. Test it, for example with "is Array", before
        /// casting.
        /// </summary>
        [DispId(0x5b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAvailableLanguages(bool getDescriptions);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLanguageDescription(Enum_Language_Type languageID);
        /// <summary>
        /// 0x66 is 102, the highest method DispId, so ActivePartProgram takes 103 and the ten
        /// properties run through 112.
        /// </summary>
        [DispId(0x66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReadSettings([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Properties the dispatcher reads and writes. Their DispIds are this interop's own, numbered
        /// on from the highest DispId of the methods: the server's numbers for them are not known here.
        /// </summary>
        [DispId(103)]
        PartProgram ActivePartProgram { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Object-valued getters return runtime callable wrappers, and each one read holds a COM
        /// reference until it is released or collected.
        /// </summary>
        [DispId(104)]
        PartPrograms PartPrograms { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Visible and UserExit can be set as well as read. Each set is an Invoke with
        /// DISPATCH_PROPERTYPUT at the same DispId as the get.
        /// </summary>
        [DispId(105)]
        bool Visible { get; set; }
        [DispId(106)]
        bool UserExit { get; set; }
        /// <summary>
        /// StatusBar marshals a BSTR in both directions, and assigning null sends a null BSTR.
        /// </summary>
        [DispId(107)]
        string StatusBar { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(108)]
        string Path { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// MajorVersion and MinorVersion are separate reads, so a version check takes two Invoke
        /// calls. Compare major first, then minor: 12.1 is later than 11.9 because 12 &gt; 11, even
        /// though 1 &lt; 9.
        /// </summary>
        [DispId(109)]
        int MajorVersion { get; }
        [DispId(110)]
        int MinorVersion { get; }
        [DispId(111)]
        string CurrentUserDirectory { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The getter is read-only here. Its value arrives as the integer behind
        /// Enum_Language_Type, so a number with no named member still casts without error.
        /// </summary>
        [DispId(112)]
        Enum_Language_Type CurrentLanguage { get; }
    }
}
