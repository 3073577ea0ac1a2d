/*
 * Declares runtime-callable wrappers for COM coclasses, plus the enums that go with them, for
 * guided steps, a readout window, registry settings, report controls, report data and report
 * templates. Each class is marked ComImport with a CLSID, so constructing it asks COM to create
 * the object. Every method is an extern with no managed body, which the runtime forwards to the
 * COM interface the class implements. Collection and task classes return element wrappers such as
 * steps, settings, controls and templates, which links these wrappers into a chain of objects.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterface set to None, no class interface is generated, so calls go through the
    /// implemented interfaces; each member's DispId is the number a late-bound caller uses to
    /// invoke it.
    /// </summary>
    [Guid("ACFDB720-9A88-11DB-AF49-0002A5D5C51B"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class QuickStartStepClass : IQuickStartStep, QuickStartStep
    {
        /// <summary>
        /// Num is passed through unchanged, and no range check happens on the managed side; the
        /// BSTR that comes back is converted into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetPrompt(int Num);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEditText(int Num);
        /// <summary>
        /// Value is converted to a BSTR for the call, and a null managed string is passed as a null
        /// BSTR.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetEditText(int Num, [MarshalAs(UnmanagedType.BStr)] string Value);
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetControlText(int Num);
        /// <summary>
        /// In a COM interop signature a bool return defaults to VARIANT_BOOL marshaling, so the COM
        /// value is mapped to true or false.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetControlState(int Num);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetControlState(int Num, bool Value);
        /// <summary>
        /// Unlike the other getters here, this one takes no index.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSelectionPrompt();
    }
    /// <summary>
    /// DefaultMember("_Item") pairs with the DispId(0) member below, so late-bound callers that
    /// invoke the default member (DISPID_VALUE, which is 0) reach _Item.
    /// </summary>
    [DefaultMember("_Item"), ClassInterface(ClassInterfaceType.None), Guid("96469740-9A88-11DB-BB77-0002A5D5C51B"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class QuickStartStepsClass : IQuickStartSteps, QuickStartSteps
    {
        /// <summary>
        /// Item and _Item have the same parameter and return type and differ in DispId, 3 versus 0;
        /// early-bound callers can use either, while default-member access lands on _Item.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern QuickStartStep Item(int Num);
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern QuickStartStep _Item(int Num);
    }

    /// <summary>
    /// NextStep and PrevStep (DispIds 3 and 4) both return a step wrapper marshaled from an
    /// interface pointer, while Finish (DispId 5) returns a QuickStartAddedCommands wrapper instead
    /// of a step.
    /// </summary>
    [Guid("7568E500-9A88-11DB-A948-0002A5D5C51B"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class QuickStartTaskClass : IQuickStartTask, QuickStartTask
    {
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern QuickStartStep NextStep();
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern QuickStartStep PrevStep();
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern QuickStartAddedCommands Finish();
    }
    /// <summary>
    /// Values 1 to 13 are consecutive, 14 and 15 are unused, and the type has no Flags attribute.
    /// Combining low members with bitwise OR is ambiguous: PCD_AUTOTIPSELECT | PCD_AUTOPREHIT is 1
    /// | 2 = 3, the same value as PCD_ISONLINE.
    /// </summary>
    public enum RPROGOPTIONSTYPE
    {
        PCD_AUTOTIPSELECT = 1,
        PCD_AUTOPREHIT = 2,
        PCD_ISONLINE = 3,
        PCD_AUTOPROJREFPLANE = 4,
        PCD_ISARMTYPECMM = 5,
        PCD_HASINDEXPH9 = 6,
        PCD_HASINDEXROTTABLE = 7,
        PCD_DISPSPEEDS = 8,
        PCD_HASMANPH9 = 9,
        PCD_HASPHS = 10,
        PCD_HASMANROTTABLE = 11,
        PCD_HASROTTABLE = 12,
        PCD_HASPH9 = 13,
        /// <summary>
        /// From here each value is a single power of two (16, 32, 64, 128, 256). None of them
        /// shares a bit with the others, or with 1 to 13, since 13 fits in the low four bits.
        /// </summary>
        PCD_ENDKEY = 16,
        PCD_EXTSHEETMETAL = 32,
        PCD_FLYMODE = 64,
        PCD_TABLEAVOIDANCE = 128,
        PCD_USEDIMCOLORS = 256,
    }

    /// <summary>
    /// Value 4 has no member, so (RPROGVALUESTYPE)4 is a valid but unnamed value;
    /// default(RPROGVALUESTYPE) is 0, which also has no member.
    /// </summary>
    public enum RPROGVALUESTYPE
    {
        PCD_ROTTABLEANGLE = 1,
        PCD_PROBERADIUS = 2,
        PCD_DIMPLACES = 3,
        PCD_AUTOTRIGDISTANCE = 5,
        PCD_TABLETOL = 6,
        PCD_MANRETRACT = 7,
        PCD_MEASSCALE = 8,
        PCD_PH9WARNDELTA = 9,
        PCD_VALISYSERRTIMEOUT = 10,
    }

    /// <summary>
    /// RPT_MIRROR_NONE is 0, so a zero-initialized field or default(RPT_MIRROR_OPT) holds
    /// RPT_MIRROR_NONE.
    /// </summary>
    public enum RPT_MIRROR_OPT
    {
        RPT_MIRROR_NONE = 0,
        RPT_MIRROR_HORIZONTAL = 1,
        RPT_MIRROR_VERTICAL = 2,
    }
    /// <summary>
    /// Zero is RSA_ADMINISTRATOR, so default(RS_ACCESS) or an unset field of this type holds the
    /// administrator member rather than RSA_USER.
    /// </summary>
    public enum RS_ACCESS
    {
        RSA_ADMINISTRATOR = 0,
        RSA_USER = 1,
    }

    /// <summary>
    /// Zero is RSG_USER, so default(RS_GROUP) is RSG_USER.
    /// </summary>
    public enum RS_GROUP
    {
        RSG_USER = 0,
        RSG_MACHINE = 1,
    }

    /// <summary>
    /// GetAAngle and GetBAngle use DispIds 0x25 (37) and 0x26 (38); each passes the arm number
    /// through unchanged and returns the COM double as is.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("_Visible"), ComImport, Guid("165236FA-359F-4FF3-8B1F-1E96C193B240"), ClassInterface(ClassInterfaceType.None)]
    public class ReadoutWindowClass : IReadoutWindow, ReadoutWindow
    {
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetAAngle(int ArmNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        public virtual extern double GetBAngle(int ArmNumber);
    }
    [Guid("592E472E-3A42-4CC4-ADEF-54B1E0016C1A"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class RegistrySettingClass : IRegistrySetting, RegistrySetting
    {
        /// <summary>
        /// DeleteKey returns nothing, so a failing HRESULT from the COM side reaches the caller
        /// only as an exception raised by the interop layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void DeleteKey();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern bool IsWriteable();
    }

    [Guid("92B4F07A-6108-486B-8D5B-ED6585CBB6D8"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RegistrySettingsClass : IRegistrySettings, RegistrySettings
    {
        /// <summary>
        /// Identifier is marshaled as a VARIANT (UnmanagedType.Struct) whose type follows the boxed
        /// runtime type: an int becomes VT_I4 and a string VT_BSTR. Interpreting it is left to the
        /// COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RegistrySetting Item([MarshalAs(UnmanagedType.Struct)] object Identifier);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RegistrySetting First();
        /// <summary>
        /// Next takes a setting wrapper, passed back as its interface pointer, instead of an index.
        /// A traversal therefore starts with First and feeds each returned setting into Next.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RegistrySetting Next([MarshalAs(UnmanagedType.Interface)] RegistrySetting Identifier);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
    }
    /// <summary>
    /// CurrentAlign is declared second but holds 0, so default(RelativeTo) is CurrentAlign;
    /// declaration order does not set the values.
    /// </summary>
    public enum RelativeTo
    {
        UserDefined = 1,
        CurrentAlign = 0,
    }

    [Guid("7BA33A05-56E0-4B23-8088-272ED598E3CB"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReportControlClass : IReportControl, ReportControl
    {
        /// <summary>
        /// The view flag is an int rather than a bool, and the int result comes straight from the
        /// COM method without translation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern int FlipCROView(int _isVertical);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FlipCROViewByAxis(int _axisToUse);
    }
    /// <summary>
    /// Controls can be reached two ways. Item, _Item and Add return the control as an IDispatch
    /// object for late binding, while ItemControl and AddControl take the same arguments and return
    /// the typed ReportControl.
    /// </summary>
    [DefaultMember("_Item"), ClassInterface(ClassInterfaceType.None), Guid("8B856336-30C5-4278-A7FB-F02A0FA3D61C"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReportControlsClass : IReportControls, ReportControls
    {
        [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern object Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        /// <summary>
        /// Left, Top, Right and Bottom are passed through as ints; nothing here checks that Right
        /// exceeds Left or Bottom exceeds Top.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Add(ENUM_REPORT_TEMPLATE_OBJECTS ObjectType, int Left, int Top, int Right, int Bottom);
        /// <summary>
        /// NameOrNumber is boxed into a VARIANT like the Item argument, and the int result is
        /// returned from COM unchanged.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Remove([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern ReportControl ItemControl([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReportControl AddControl(ENUM_REPORT_TEMPLATE_OBJECTS ObjectType, int Left, int Top, int Right, int Bottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void RefreshControls();
        /// <summary>
        /// DispId 0 makes this the default member named by DefaultMember("_Item") on the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
    }

    /// <summary>
    /// Most getters return a VARIANT (UnmanagedType.Struct), so the caller receives a boxed object
    /// and must cast or convert it. The 2 variants add two array indices, the Ext variants add a
    /// Content string, and GetValueExt2 adds both.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("491BA70B-1CFA-4EAE-8E3A-2404DFF5BF78"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class ReportDataClass : IReportData, ReportData
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue(ENUM_FIELD_TYPES DataType, int TypeIndex);
        /// <summary>
        /// GetValue2 takes the same DataType and TypeIndex as GetValue, plus FirstArrayIndex and
        /// SecondArrayIndex, which are passed through as given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetValue2(ENUM_FIELD_TYPES DataType, int TypeIndex, int FirstArrayIndex, int SecondArrayIndex);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool HasCommandData();
        [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern object GetCommand();
        /// <summary>
        /// The count is an int for one ENUM_FIELD_TYPES value; GetCountExt below takes the same
        /// DataType plus a Content string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern int GetCount(ENUM_FIELD_TYPES DataType);
        /// <summary>
        /// The deviation and both tolerances go to COM as doubles, and the int result is returned
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern int GetTolColor(double Deviation, double plustol, double minustol);
        [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern object GetColorList();
        /// <summary>
        /// This getter returns a float, single precision, unlike the double arguments taken by
        /// GetTolColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern float GetMultipleTolZone();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetShowColorsInTwoDirections();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetReferenceValue(int refValue, ENUM_FIELD_TYPES DataType, int TypeIndex);
        [return: MarshalAs(UnmanagedType.Struct)] [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetReferenceValue2(int refValue, ENUM_FIELD_TYPES DataType, int TypeIndex, int FirstArrayIndex, int SecondArrayIndex);
        /// <summary>
        /// Expression is sent as a BSTR, and the result comes back as a boxed VARIANT whose type
        /// depends on what the COM side evaluates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetExpressionValue([MarshalAs(UnmanagedType.BStr)] string Expression);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool HasToolkitCommandData();
        /// <summary>
        /// Both strings are converted to BSTRs, and the result is a boxed VARIANT like the other
        /// getters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetCommandData([MarshalAs(UnmanagedType.BStr)] string _expression, [MarshalAs(UnmanagedType.BStr)] string _option);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetReportingPath();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern bool GetPrintBackGroundColor();
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetPrintBlackAndWhite();
        /// <summary>
        /// GetValueExt extends GetValue with the Content string, sent as a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        public virtual extern object GetValueExt(ENUM_FIELD_TYPES DataType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern object GetValueExt2(ENUM_FIELD_TYPES DataType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content, int FirstArrayIndex, int SecondArrayIndex);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCountExt(ENUM_FIELD_TYPES DataType, [MarshalAs(UnmanagedType.BStr)] string Content);
    }

    /// <summary>
    /// DefaultMember("_Name") marks _Name as the default member for late-bound callers.
    /// </summary>
    [Guid("626D708C-AE68-471D-881A-E0937A5B1CD7"), DefaultMember("_Name"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReportTemplateClass : IReportTemplate, ReportTemplate
    {
        /// <summary>
        /// Save and SaveAs report their outcome as a VARIANT_BOOL mapped to bool, while a failing
        /// HRESULT surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern bool Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern bool SaveAs([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
    }
    /// <summary>
    /// Open, Add and Item each return a ReportTemplate wrapper marshaled from an interface pointer;
    /// _Item repeats Item's signature under DispId 0.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("84AC695A-C435-4204-B5A1-3902369A7744"), ComImport, DefaultMember("_Item")]
    public class ReportTemplatesClass : IReportTemplates, ReportTemplates
    {
        /// <summary>
        /// FileName is converted to a BSTR, and the returned template wrapper is what Save, SaveAs
        /// and Close are later called on.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReportTemplate Open([MarshalAs(UnmanagedType.BStr)] string FileName);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern ReportTemplate Add();
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ReportTemplate Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        /// <summary>
        /// DispId 0 matches DefaultMember("_Item"), so default-member access on the collection
        /// lands here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0)]
        public virtual extern ReportTemplate _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
    }
}
