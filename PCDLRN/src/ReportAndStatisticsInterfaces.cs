/*
 * Declares managed views of COM automation interfaces from the host application for report data,
 * report templates and windows, routine timing, report sections, simulation, statistics
 * directories, strategies, string arrays and targets, plus one flag enumeration. Each interface is
 * ComImport and InterfaceIsIDispatch, so no managed code implements them: a caller gets a COM
 * object from the host, casts it to one of these types, and every call is sent late-bound through
 * IDispatch::Invoke with the member's DispId. Strings cross as BSTRs and object-typed values as
 * VARIANTs, as the MarshalAs attributes declare. No state is held on the managed side.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Report lookups are keyed by an ENUM_FIELD_TYPES kind plus an integer index. Casting a COM
    /// object to this type queries the server for this Guid, so the Guid must match the server's
    /// interface identifier or the cast fails.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("709B1A9A-0E64-4255-A9AD-FC6F50508567"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IReportData
    {
        /// <summary>
        /// The result is marshaled from a VARIANT, so its runtime type depends on what the server
        /// stores for that field; check the type before converting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue(ENUM_FIELD_TYPES DataType, int TypeIndex);
        /// <summary>
        /// Same kind-and-index lookup as GetValue, with two further integer indexes passed straight
        /// through to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue2(ENUM_FIELD_TYPES DataType, int TypeIndex, int FirstArrayIndex, int SecondArrayIndex);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool HasCommandData();
        /// <summary>
        /// The command comes back as a raw IDispatch pointer typed object; callers cast it or use
        /// late binding to reach its members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCommand();
        /// <summary>
        /// Returns a count per field kind, which gives the range of TypeIndex values worth passing
        /// to GetValue for that kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        int GetCount(ENUM_FIELD_TYPES DataType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        int GetTolColor(double Deviation, double plustol, double minustol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetColorList();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        float GetMultipleTolZone();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetShowColorsInTwoDirections();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReferenceValue(int refValue, ENUM_FIELD_TYPES DataType, int TypeIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReferenceValue2(int refValue, ENUM_FIELD_TYPES DataType, int TypeIndex, int FirstArrayIndex, int SecondArrayIndex);
        /// <summary>
        /// The expression text is sent as a BSTR and the evaluated result returns as a VARIANT, so
        /// its type varies with the expression.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetExpressionValue([MarshalAs(UnmanagedType.BStr)] string Expression);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        bool HasToolkitCommandData();
        /// <summary>
        /// DispIds switch to hex here: 0x11 is 17, 0x12 is 18, 0x13 is 19, then 20 in decimal, and
        /// 0x15 to 0x17 are 21 to 23. Invoke is called with these numbers, not with method names,
        /// so each must equal the server's dispatch id; renaming a method is harmless but changing
        /// a number breaks the call.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCommandData([MarshalAs(UnmanagedType.BStr)] string _expression, [MarshalAs(UnmanagedType.BStr)] string _option);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReportingPath();
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetPrintBackGroundColor();
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetPrintBlackAndWhite();
        /// <summary>
        /// GetValueExt, GetValueExt2 and GetCountExt mirror GetValue, GetValue2 and GetCount, each
        /// adding a BSTR Content argument after the kind and index.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValueExt(ENUM_FIELD_TYPES DataType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValueExt2(ENUM_FIELD_TYPES DataType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content, int FirstArrayIndex, int SecondArrayIndex);
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCountExt(ENUM_FIELD_TYPES DataType, [MarshalAs(UnmanagedType.BStr)] string Content);
    }

    /// <summary>
    /// Save and SaveAs hand back the server's bool result; SaveAs sends the target file name as a
    /// BSTR.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("49B8EF53-B14E-4A41-A88A-733C51964712"), DefaultMember("_Name")]
    public interface IReportTemplate
    {
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Save();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        bool SaveAs([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Close();
    }

    /// <summary>
    /// Open, Add and Item each return a ReportTemplate interface pointer. DefaultMember("_Item")
    /// pairs with _Item at DispId 0, the COM default-value id, so late-bound callers that index the
    /// collection directly reach _Item.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("CEED993E-7A5F-49C5-862D-85D30DDB1EE1"), DefaultMember("_Item"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IReportTemplates
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportTemplate Open([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportTemplate Add();
        /// <summary>
        /// NameOrNumber is marshaled as a VARIANT, so a string or an integer can be passed; how the
        /// server resolves either is decided on its side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportTemplate Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportTemplate _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
    }

    /// <summary>
    /// Most members here return an int from the server rather than a managed result object, so
    /// callers receive whatever code the server produces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("9BA4E2E1-668C-4C94-A523-501F7515474A")]
    public interface IReportWindow
    {
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int LoadReportTemplate([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCurrentAsDefaultReport();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintReport();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RefreshReport();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FullReportMode();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int LastExecutionReportMode();
        /// <summary>
        /// The index selects which custom report name to read; the name returns as a BSTR.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCustomReportName(int index);
        /// <summary>
        /// Accepts the same VARIANT-style name-or-number argument as the collection Item methods.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int LoadCustomReport([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        /// <summary>
        /// HiPart and LoPart are passed by reference, so values the server writes into them are
        /// visible to the caller after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        int GenerateStatusReportBitmapUid([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string templatename, ref int HiPart, ref int LoPart);
        /// <summary>
        /// This variant marks the range with start and end strings, while
        /// GenerateStatusReportBitmap below takes Command interface pointers for the same two
        /// positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        int GenerateStatusReportBitmapId([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string templatename, [MarshalAs(UnmanagedType.BStr)] string start, [MarshalAs(UnmanagedType.BStr)] string end);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        int GenerateStatusReportBitmap([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string templatename, [MarshalAs(UnmanagedType.Interface)] Command startCmd, [MarshalAs(UnmanagedType.Interface)] Command endCmd);
    }

    /// <summary>
    /// The whole-routine time returns as a plain int. Per-miniroutine times are requested by a UID
    /// string and come back as a MiniroutineTimeInfoList interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("33D34472-461E-488E-B33C-F76470E4BCB3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRoutineExecutionTimeManager
    {
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetEntireRoutineExecutionTime();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MiniroutineTimeInfoList GetMiniRoutineExecutionTime([MarshalAs(UnmanagedType.BStr)] string UID);
    }

    /// <summary>
    /// Named collection of sections: Add and InsertSectionBefore take a name and return the new
    /// Section, Remove reports success as a bool, and _Item at DispId 0 is the default member named
    /// by DefaultMember.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("_Item"), Guid("B72DB878-07CD-4D6A-BF88-5E2DA954C2D9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISections
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Section Add([MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        bool Remove([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Section Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Section InsertSectionBefore([MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Section _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
    }

    /// <summary>
    /// FHidden marks the interface hidden in type library browsers; it stays callable through these
    /// three void members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("B399BB60-5B6E-4302-A36F-9DBBEC842290"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISimulator
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void Rewind();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void ResetMachineTransform();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RefreshUserInputs();
    }

    /// <summary>
    /// Statistics directories form an integer-indexed list: AddStatsDir appends by value, and Get,
    /// Set and Remove address entries by index, with Set and Remove reporting success as a bool.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("D0BC0E76-AA4C-11D2-9158-00C04F796327"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStatistics
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        bool AddStatsDir([MarshalAs(UnmanagedType.BStr)] string Dir);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStatsDir(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        bool SetStatsDir(int index, [MarshalAs(UnmanagedType.BStr)] string Dir);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        bool RemoveStatsDir(int index);
    }

    /// <summary>
    /// Both members take a VARIANT, so a strategy can be picked by integer index or by name string.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("AC0A42F6-617F-404A-B5FD-8612A9DBB92F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStrategies
    {
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Strategy Item([MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        bool SetCurrentStrategy([MarshalAs(UnmanagedType.Struct)] object IndexOrName);
    }

    /// <summary>
    /// Strings are held on the server and addressed by integer position; SetSize and GetSize set
    /// and read the count, and values cross as BSTRs.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("49D98C10-EE7F-422D-8A08-39B62106ED68")]
    public interface IStringArray
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSize(int NewSize);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetValue(int ArrayPosition, [MarshalAs(UnmanagedType.BStr)] string NewValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue(int ArrayPosition);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSize();
    }

    /// <summary>
    /// Values are distinct powers of two, so they can be combined bitwise: PCD_BODY_AX |
    /// PCD_MEAS_ALL gives 5, and (flags &amp; PCD_AV_ERROR) != 0 tests a single flag.
    /// </summary>
    public enum ITERATEFLAGS
    {
        PCD_BODY_AX = 1,
        PCD_AV_ERROR = 2,
        PCD_MEAS_ALL = 4,
        PCD_MEAS_ALL_ALWAYS = 8
    }

    /// <summary>
    /// Targets are addressed by an int number only, unlike the VARIANT-indexed collections above;
    /// _Item at DispId 0 serves as the default member for late-bound indexing.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("_Item"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("2B25D782-AE2B-4EA0-BF00-E187C407A953")]
    public interface ITargets
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Target Item(int Num);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void Remove(int Num);
        /// <summary>
        /// Add sends two doubles to the server and returns nothing, so the new Target has to be
        /// read back through Item.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Add(double a, double b);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Target _Item(int Num);
    }
}
