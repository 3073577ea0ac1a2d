/*
 * Declares managed wrappers that let .NET code create and call objects served by a COM component,
 * plus the enums those calls exchange. Each class is marked ComImport with a Guid, so constructing
 * it with new asks COM to activate the object registered under that class id. Its methods have no
 * managed body: they are extern InternalCall, and the runtime forwards each call to the COM object
 * through the dispatch id given beside it. Strings cross as BSTRs, object arguments as VARIANTs,
 * and returned objects as COM interface pointers.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps a COM collection of Target objects. DefaultMember names _Item, so late-bound callers
    /// that index the object without naming a member reach _Item.
    /// </summary>
    [ComImport, Guid("224B46E3-78B3-484D-946D-03C8FC479B2E"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("_Item"), ClassInterface(ClassInterfaceType.None)]
    public class TargetsClass : ITargets, Targets
    {
        /// <summary>
        /// Fetches one Target by integer position. The returned value arrives as a COM interface
        /// pointer that is wrapped in the Target interface, not as a copy of the data.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern Target Item(int Num);
        /// <summary>
        /// Removes by integer position only. Unlike Item on some other collections here, it takes
        /// no name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void Remove(int Num);
        /// <summary>
        /// Adds an entry from two doubles and returns nothing, so a caller that needs the new entry
        /// must look it up with Item afterward.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Add(double a, double b);
        /// <summary>
        /// Dispatch id 0 is the COM default-value id, which matches the DefaultMember attribute on
        /// the class and makes this the indexer seen by late-bound clients.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        public virtual extern Target _Item(int Num);
    }

    /// <summary>
    /// ClassInterfaceType.None means no class interface is exposed, so the members are reached
    /// through the ITempComp and TempComp interfaces it implements.
    /// </summary>
    [ComImport, Guid("D0BC0E6F-AA4C-11D2-9158-00C04F796327"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class TempCompClass : ITempComp, TempComp
    {
        /// <summary>
        /// Passes the three coordinates by value and returns the COM side's success flag as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern bool SetOrigin(double X, double Y, double Z);
        /// <summary>
        /// The coordinates are ref parameters marked In and Out. C# therefore requires the three
        /// variables to be assigned before the call, and the COM side writes the origin back into
        /// them.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetOrigin([In, Out] ref double X, [In, Out] ref double Y, [In, Out] ref double Z);
    }

    /// <summary>
    /// Wraps a single Tip object. Its general parameters form an indexed list of doubles that is
    /// read and written one slot at a time.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("FCCF1ACC-FA24-11D1-94DC-0060084043B5"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TipClass : ITip, Tip
    {
        /// <summary>
        /// Takes and returns nothing, so any effect is visible only by reading values back
        /// afterward.
        /// </summary>
        [DispId(23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ResetMeasToTheo();
        /// <summary>
        /// Gives the number of general-parameter slots, which a caller uses to bound a loop over
        /// GetGeneralParameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern int GetGeneralParametersCount();
        [DispId(29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double GetGeneralParameters(int I);
        /// <summary>
        /// Writes value v into slot I. The slot range is whatever the COM side accepts, and no
        /// check is done on the managed side.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetGeneralParameters(int I, double v);
    }

    /// <summary>
    /// Wraps a COM collection of Tip objects with _Item as its default member.
    /// </summary>
    [ComImport, Guid("FCCF1AC9-FA24-11D1-94DC-0060084043B5"), DefaultMember("_Item"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TipsClass : ITips, Tips
    {
        /// <summary>
        /// NameorNum is marshalled as a VARIANT (UnmanagedType.Struct), so any boxed value, such as
        /// a string or an int, is passed through and interpreted by the COM side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern Tip Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        /// <summary>
        /// Removal takes an int, although lookup through Item accepts a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void Remove(int Num);
        /// <summary>
        /// Unlike Targets.Add, this returns an int from the COM side.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Add(double a, double b);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern Tip _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
    }

    /// <summary>
    /// Wraps a tolerance command whose results are read through indexed getters. Single-index
    /// getters take an index, and the segment and summary getters take a segment together with a
    /// Feature number.
    /// </summary>
    [ComImport, Guid("F515CF88-B3ED-42DF-B9C2-2ED39A160E81"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ToleranceCommandClass : IToleranceCommand, ToleranceCommand
    {
        /// <summary>
        /// Returned BSTRs are converted to managed strings.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string FeatureID(int index);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FeatureType(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int DatumSizeCount(int index);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SegmentSummaryAxisCount(int index);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string ReferenceID(int index);
        /// <summary>
        /// Dispatch ids are written in both hex and decimal. 0x10 is 16, and the next members use
        /// 0x13 (19), 20 and 0x15 (21).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern string SizeAxis(int index);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizeNominal(int index);
        /// <summary>
        /// Decimal 20 falls between 0x13 (19) and 0x15 (21), in the same ascending run as its
        /// neighbours.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizePlusTol(int index);
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizeMinusTol(int index);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string SizeUpperText(int index);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern string SizeLowerText(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern double SizeUpperMeasured(int index);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizeLowerMeasured(int index);
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizeUpperDeviation(int index);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizeLowerDeviation(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern double SizeUpperOutOfTol(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern double SizeLowerOutOfTol(int index);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern string SegmentAxis(int index);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string SegmentCallout(int index);
        /// <summary>
        /// The two-argument getters take segment first and Feature second. Swapping them still
        /// compiles, because both are int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern double SegmentDimNominal(int segment, int Feature);
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SegmentDimMeasured(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern double SegmentDimPlusTol(int segment, int Feature);
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SegmentDimMinusTol(int segment, int Feature);
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SegmentDimDeviation(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern double SegmentDimMax(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        public virtual extern double SegmentDimMin(int segment, int Feature);
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SegmentDimBonus(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        public virtual extern double SegmentDimOutTol(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        public virtual extern double SegmentDimDevAngle(int segment, int Feature);
        /// <summary>
        /// Returns a BSTR for the given segment and Feature, marshalled to a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string SummaryAxis(int segment, int Feature);
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SummaryNominal(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        public virtual extern double SummaryMeasured(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
        public virtual extern double SummaryPlusTol(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        public virtual extern double SummaryMinusTol(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        public virtual extern double SummaryDeviation(int segment, int Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        public virtual extern double SummaryOutTol(int segment, int Feature);
        /// <summary>
        /// The DatumFos getters share dispatch ids 50 through 0x38 (56) and each take a single
        /// index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DatumFosId(int index);
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double DatumFosNominal(int index);
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double DatumFosMeasured(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35)]
        public virtual extern double DatumFosPlusTol(int index);
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double DatumFosMinusTol(int index);
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double DatumFosDeviation(int index);
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double DatumFosOutTol(int index);
        /// <summary>
        /// 0x3a is 58, and SizeMeasured, SizeDeviation and SizeOutOfTol follow at 59, 60 and 61.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string SizeText(int index);
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizeMeasured(int index);
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double SizeDeviation(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        public virtual extern double SizeOutOfTol(int index);
        /// <summary>
        /// 0x3f is 63, the highest dispatch id in this class.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DesignNote(int index);
    }

    /// <summary>
    /// Wraps a read-only COM collection of Command objects. It has only Item and the default _Item,
    /// and no Add or Remove.
    /// </summary>
    [ComImport, Guid("5C4DEB88-82ED-460B-9861-990503BF692D"), DefaultMember("_Item"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ToolkitInternalCommandsClass : IToolkitInternalCommands, ToolkitInternalCommands
    {
        /// <summary>
        /// The VARIANT argument lets the caller pass any boxed value, which the COM side resolves
        /// to a Command.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern Command Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        public virtual extern Command _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
    }

    /// <summary>
    /// Wraps a COM collection of tool objects keyed by string ID for Add and Remove.
    /// </summary>
    [ComImport, DefaultMember("_Item"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FCCF1AE1-FA24-11D1-94DC-0060084043B5"), ClassInterface(ClassInterfaceType.None)]
    public class ToolsClass : ITools, Tools
    {
        /// <summary>
        /// The ID is sent as a BSTR, and the returned tool is a COM interface wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern tool Add([MarshalAs(UnmanagedType.BStr)] string ID);
        /// <summary>
        /// Returns the COM side's bool result, so a caller can tell whether the removal happened
        /// without catching an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern bool Remove([MarshalAs(UnmanagedType.BStr)] string ID);
        /// <summary>
        /// Item here uses dispatch id 7, not the 5 used by the other collections, so late binding
        /// by id must use 7.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern tool Item([MarshalAs(UnmanagedType.Struct)] object ID);
        /// <summary>
        /// _Item takes the same VARIANT argument as Item and holds dispatch id 0, the default
        /// member for late-bound indexing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern tool _Item([MarshalAs(UnmanagedType.Struct)] object ID);
    }

    /// <summary>
    /// Members take implicit values, so SourceNone is 0 and SourceQdas is 1.
    /// </summary>
    public enum TraceDataSourceEnum
    {
        SourceNone,
        SourceQdas
    }

    /// <summary>
    /// Values run from ValueTypeNone at 0 to SpecialCoding at 6, each one higher than the last.
    /// </summary>
    public enum TraceValueTypeEnum
    {
        ValueTypeNone,
        TypeInteger,
        TypeFloat,
        DateTime,
        AlphaNumerical,
        FileName,
        SpecialCoding
    }

    /// <summary>
    /// INCH is 0 and MM is 1, so a default-initialized field of this type reads as INCH.
    /// </summary>
    public enum UNITTYPE
    {
        INCH,
        MM
    }

    /// <summary>
    /// Members through VARIABLE_TYPE_ARRAY take implicit values 0 to 5.
    /// </summary>
    public enum VARIABLE_TYPE_TYPES
    {
        VARIABLE_TYPE_LONG,
        VARIABLE_TYPE_DOUBLE,
        VARIABLE_TYPE_POINT,
        VARIABLE_TYPE_STRING,
        VARIABLE_TYPE_COMMAND,
        VARIABLE_TYPE_ARRAY,
        /// <summary>
        /// This member is explicitly set to 7, so no member has the value 6, and casting 6 to this
        /// enum yields an unnamed value.
        /// </summary>
        VARIABLE_TYPE_FUNCTION = 7
    }

    /// <summary>
    /// Wraps a COM array of doubles that is sized with SetSize and then read and written by
    /// position.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("82E32640-1D89-4450-A987-6D9C40354542")]
    public class VariableArrayClass : IArray, VariableArray
    {
        /// <summary>
        /// Sets the element count on the COM side. What happens to existing values on resize is
        /// decided there.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SetSize(int NewSize);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetValue(int ArrayPosition, double NewValue);
        /// <summary>
        /// Reads a double by position. Valid positions depend on the size set through SetSize,
        /// which GetSize reports back.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double GetValue(int ArrayPosition);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSize();
    }
}
