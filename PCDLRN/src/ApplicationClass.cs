/*
 * Exposes a creatable COM application object to .NET. Constructing ApplicationClass makes the
 * runtime create the COM object registered under the class GUID, and every method and property
 * below is an extern stub that the runtime forwards to that object. Strings cross the boundary as
 * BSTRs, and object results come back as runtime wrappers typed by interface, such as Application,
 * PointData, RegistrySettings and PartProgram; one method returns a VARIANT instead. The class
 * declares no fields, so all state lives in the COM object. The DispId on each member is how
 * late-bound IDispatch callers find it, so a changed number sends their calls to a different
 * member.
 */
namespace PCDLRN {
    /// <summary>
    /// ComImport with the Guid means that new ApplicationClass() runs no managed constructor code;
    /// it asks COM to create the object with that GUID and throws if no such class is registered.
    /// ClassInterfaceType.None generates no class interface, so late-bound clients reach members
    /// only through IApplication and Application. DefaultMember names _Name as the member that
    /// default-member access resolves to.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("890ED6D5-88E2-4B12-A709-24B4CB27BC13")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMember("_Name")]
    public class ApplicationClass : IApplication, Application {
        
        /// <summary>
        /// Two strings, each marshaled as a BSTR, bracket a plain int. A null .NET string goes
        /// across as a null BSTR, not an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern void Help([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HelpFile, int HelpContext, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HelpString);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the caller gets no value back to test whether
        /// the call took effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern void Restore();
        
        /// <summary>
        /// Same shape as Restore: no arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void Minimize();
        
        /// <summary>
        /// Same shape as Restore and Minimize: no arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern void Maximize();
        
        /// <summary>
        /// Unlike the window calls above it, this one returns a bool, so its outcome can be
        /// checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern bool SetActive();
        
        /// <summary>
        /// Both arguments go across as BSTRs, and their order is fixed by position, so swapping
        /// Source and Destination still compiles. The bool result is the only feedback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern bool Post([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Destination);
        
        /// <summary>
        /// Returns nothing, so the caller cannot tell from this call whether it succeeded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern void Quit();
        
        /// <summary>
        /// The result is marshaled as an interface pointer and arrives as a runtime wrapper typed
        /// Application, not ApplicationClass, so it offers only that interface's members. Each
        /// returned wrapper refers to its own COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Application SpawnNewInstance();
        
        /// <summary>
        /// The int is handed over unchanged. What zero or a negative number does is settled on the
        /// COM side, so the bool result is the only thing to test.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern bool WaitUntilReady(int TimeOutInSeconds);
        
        /// <summary>
        /// The registry calls come in typed Write and Get pairs. Every Write takes section and
        /// entry BSTRs, a typed value and the bSetVariable bool, and it returns bool. Its matching
        /// Get takes the same section and entry plus a fallback argument, and it returns a value of
        /// the type that fallback argument has. The point pair is the exception, because it carries
        /// three doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        public virtual extern bool WriteRegistryString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszValue, bool bSetVariable);
        
        /// <summary>
        /// The returned BSTR is turned into a .NET string, so the caller receives a managed copy
        /// rather than the BSTR itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetRegistryString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszDefault);
        
        /// <summary>
        /// The double is passed by value as a 64-bit floating-point number, so it keeps its full
        /// precision across the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern bool WriteRegistryDouble([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry, double dValue, bool bSetVariable);
        
        /// <summary>
        /// The third argument is a double of the same type as the result; it is the fallback
        /// argument of the pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        public virtual extern double GetRegistryDouble([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry, double dDefault);
        
        /// <summary>
        /// Takes a signed 32-bit value, the same type GetRegistryInt returns, so a round trip needs
        /// no cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern bool WriteRegistryInt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry, int nValue, bool bSetVariable);
        
        /// <summary>
        /// Returns a signed 32-bit int that pairs with WriteRegistryInt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        public virtual extern int GetRegistryInt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry, int nDefault);
        
        /// <summary>
        /// Has the same layout as the other writers, except that the value is itself a bool; it
        /// sits just before bSetVariable, so the two bools are easy to swap by mistake.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        public virtual extern bool WriteRegistryBool([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry, bool bValue, bool bSetVariable);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        public virtual extern bool GetRegistryBool([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry, bool bDefault);
        
        /// <summary>
        /// dwValue is a signed int, so a caller holding a uint must cast it first. For example,
        /// unchecked((int)0xFFFFFFFF) passes -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        public virtual extern bool WriteRegistryDWORD([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry, int dwValue, bool bSetVariable);
        
        /// <summary>
        /// The result is a signed int. When the top bit of the 32 bits is set, the value reads
        /// negative, and unchecked((uint)result) turns -1 back into 4294967295.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        public virtual extern int GetRegistryDWORD([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry, int dwDefault);
        
        /// <summary>
        /// The three coordinates are passed in the order X, Y, Z between the entry and
        /// bSetVariable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        public virtual extern bool WriteRegistryPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry, double dX, double dY, double dZ, bool bSetVariable);
        
        /// <summary>
        /// Takes the section, the entry and three doubles, but returns a PointData interface
        /// wrapper rather than a double, so the coordinates have to be read from that object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PointData GetRegistryPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry, double dX, double dY, double dZ);
        
        /// <summary>
        /// Takes only a section, while RegistryValueExists also takes an entry; the two checks
        /// differ in how much of the key path they need.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        public virtual extern bool RegistryKeyExists([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection);
        
        /// <summary>
        /// Has the same section and entry pair as the Get and Write calls, so it can be used to
        /// test for a value before reading it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        public virtual extern bool RegistryValueExists([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry);
        
        /// <summary>
        /// Takes a section and an entry; DeleteRegistryKey below takes only the section.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        public virtual extern bool DeleteRegistryValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEntry);
        
        /// <summary>
        /// Only the section is passed, so this call works on the whole section rather than on a
        /// single entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        public virtual extern bool DeleteRegistryKey([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSection);
        
        /// <summary>
        /// Returns a RegistrySettings interface wrapper instead of a value, so further work goes
        /// through that object's members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RegistrySettings GetRegistrySettings();
        
        /// <summary>
        /// Takes eight positional arguments: three BSTRs, then two plain ints, then three bools.
        /// nType and nFunction are raw ints with no enum type, and the three bools share one type,
        /// so arguments in the wrong order still compile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(53)]
        public virtual extern void _AddRegistrySetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szEntry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDefault, int nType, int nFunction, bool bUserAdmin, bool bAutoEnabled, bool bSingleton);
        
        /// <summary>
        /// Returns an int rather than the bool the registry writers give, so its result cannot be
        /// tested directly as true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        public virtual extern int ExportRegistrySettings([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// Takes a file path as a BSTR and, like ExportRegistrySettings, returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(55)]
        public virtual extern int ImportRegistrySettings([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// Maps an int to a string that comes back as a managed copy of a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(57)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetHelpMap(int MenuId);
        
        /// <summary>
        /// Takes nothing and returns nothing, so the caller gets no result to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(58)]
        public virtual extern void WriteRegistrySettings();
        
        /// <summary>
        /// Both arguments are plain signed ints, passed in the order dwData, nCmd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(60)]
        public virtual extern void WinHelp(int dwData, int nCmd);
        
        /// <summary>
        /// FHidden marks the member as hidden in the type library, so object browsers normally
        /// leave it out, but it can still be called. It returns an int, not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(66)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern int ModuleEnabled(int Module);
        
        /// <summary>
        /// The four parameters have the widths of a GUID's four fields: 32, 16 and 16 bits, then 64
        /// bits as one ulong instead of an eight-byte array. Like the member above, it is hidden
        /// but callable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(74)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLabelEditorObjectCreationGuid(uint data1, ushort data2, ushort data3, ulong data4);
        
        /// <summary>
        /// Hidden like the members above it; takes nothing and returns a string copied from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(75)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetToolkitIPartProgramManagerInstanceGuid();
        
        /// <summary>
        /// Both languages are passed as plain ints rather than as Enum_Language_Type, and the int
        /// result is not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(77)]
        public virtual extern int SwitchLanguageFiles(int fromLang, int toLang);
        
        /// <summary>
        /// Takes an int, while CurrentLanguage and GetLanguageDescription use Enum_Language_Type.
        /// Callers holding the enum therefore pass (int)value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(78)]
        public virtual extern void ChangeLanguage(int NewLanguage);
        
        /// <summary>
        /// Three BSTR paths are followed by three enum arguments, which marshal as their underlying
        /// integers. PartMirrorAxix and MachineMirrorAxis share the PAXISTYPE type, so swapping
        /// them compiles without complaint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(79)]
        public virtual extern bool PartProgramMirror([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPartProgramPathName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szTargetProgramPathName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szReferencePathName, PCDLRN.PAXISTYPE PartMirrorAxix, PCDLRN.RPT_MIRROR_OPT ReporingMirrorOption, PCDLRN.PAXISTYPE MachineMirrorAxis);
        
        /// <summary>
        /// Takes nothing and returns a string copied from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(80)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetRegistryRoot();
        
        /// <summary>
        /// Each of the folder getters from here on takes a single bVersionSpecific bool and returns
        /// a path string copied from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(81)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSystemHiddenFolder(bool bVersionSpecific);
        
        /// <summary>
        /// Same shape as GetSystemHiddenFolder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(82)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSystemDocuments(bool bVersionSpecific);
        
        /// <summary>
        /// Same shape as the system folder getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(83)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetUserHiddenFolder(bool bVersionSpecific);
        
        /// <summary>
        /// Same shape as the folder getters above it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(84)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetUserVisibleFolder(bool bVersionSpecific);
        
        /// <summary>
        /// This is the last folder getter, with the same single bool argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(85)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSystemReportingFolder(bool bVersionSpecific);
        
        /// <summary>
        /// Takes the same six arguments in the same order as PartProgramMirror, plus a trailing
        /// DoNotMirrorCAD bool, so a PartProgramMirror call becomes a call to this method by adding
        /// one argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(88)]
        public virtual extern bool PartProgramMirror2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPartProgramPathName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szTargetProgramPathName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szReferencePathName, PCDLRN.PAXISTYPE PartMirrorAxix, PCDLRN.RPT_MIRROR_OPT ReporingMirrorOption, PCDLRN.PAXISTYPE MachineMirrorAxis, bool DoNotMirrorCAD);
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The caller gets whatever that
        /// VARIANT holds, already converted, and a SAFEARRAY inside it arrives as a .NET array, so
        /// the result must be type-checked or cast before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(91)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetAvailableLanguages(bool getDescriptions);
        
        /// <summary>
        /// Takes the Enum_Language_Type that CurrentLanguage returns, so that value can be passed
        /// straight in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(93)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLanguageDescription(PCDLRN.Enum_Language_Type languageID);
        
        /// <summary>
        /// Takes a file name as a BSTR and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(102)]
        public virtual extern void ReadSettings([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Properties of the default interface, with the same DispIds as there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)]
        public virtual extern PartProgram ActivePartProgram
        {
            // The property has no setter, so it is read-only from .NET. Each read calls across to
            // the COM object and hands back an interface wrapper.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Read-only like ActivePartProgram; the property has the same name as its PartPrograms
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        public virtual extern PartPrograms PartPrograms
        {
            // Marshals the result as an interface pointer and returns it wrapped.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// One of the three read-write properties; it accepts a bool in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        public virtual extern bool Visible
        {
            // Each accessor is a separate extern stub, so reading and writing are two distinct
            // calls into the COM object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The assigned value goes straight across; nothing on the .NET side stores it or
            // compares it with the old value.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read-write like Visible, and typed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(106)]
        public virtual extern bool UserExit
        {
            // Each read asks the COM object again, so two reads can return different values.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The write is forwarded at once; the .NET side keeps no copy of the value.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The only read-write string property, so both of its accessors carry a BStr marshaling
        /// attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        public virtual extern string StatusBar
        {
            // The returned BSTR comes back as a managed string copy.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The [param:] attribute applies BStr marshaling to the implicit value argument of the
            // setter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Read-only string; it is a property rather than one of the Get methods, so it takes no
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)]
        public virtual extern string Path
        {
            // The result is copied from a BSTR into a .NET string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// MajorVersion and MinorVersion are separate reads that each return an int; any combined
        /// version text has to be built by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(109)]
        public virtual extern int MajorVersion
        {
            // Every read goes across to the COM object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only, and paired with MajorVersion above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        public virtual extern int MinorVersion
        {
            // A separate call from the MajorVersion read, so the two values are fetched one at a
            // time.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only string with no setter; it takes no arguments, unlike the Get folder methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        public virtual extern string CurrentUserDirectory
        {
            // The result is copied from a BSTR.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Typed Enum_Language_Type, while ChangeLanguage takes a plain int, so values are
        /// converted with a cast when passed between them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(112)]
        public virtual extern Enum_Language_Type CurrentLanguage
        {
            // Read-only; the language can be changed only through the methods, not by assigning to
            // this property.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
