/*
 * Declares managed bindings for a family of COM automation objects: eight dispatch interfaces and
 * one creatable coclass, with no logic of their own. All eight interfaces are marked
 * InterfaceIsIDispatch, so the runtime turns each call into an IDispatch invoke keyed by the
 * member's DispId. The id decides which remote method runs, not the member's position in the
 * declaration. ITips, IToolkitInternalCommands and ITools return element objects through an Item
 * method and a DispId 0 default member. IToleranceCommand exposes many parallel values addressed
 * by an index or by a segment and feature pair, and the values read or written belong to the COM
 * object behind each interface.
 */
namespace PCDLRN {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// FDispatchable and InterfaceIsIDispatch make ITempComp a late-bound interface, and ComImport
    /// declares that the COM object defines it. The Guid is the interface identity COM uses, so it
    /// has to stay exactly as given.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("D0BC0E6D-AA4C-11D2-9158-00C04F796327")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface ITempComp {

        /// <summary>
        /// The three coordinates are passed by value, and the bool that comes back is the only
        /// result this call reports to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        [PreserveSig()]
        bool SetOrigin(double X, double Y, double Z);
        
        /// <summary>
        /// The ref parameters are how the origin comes back. C# requires each variable to be
        /// assigned before the call, for example x = 0. After the call returns, x holds whatever
        /// value the COM object wrote for X.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        [PreserveSig()]
        bool GetOrigin(ref double X, ref double Y, ref double Z);
    }
    
    /// <summary>
    /// representation of a tip
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("FCCF1ACA-FA24-11D1-94DC-0060084043B5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface ITip {

        /// <summary>
        /// Takes no arguments and returns nothing, so its effect can only be seen by reading the
        /// tip's values again afterward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        [PreserveSig()]
        void ResetMeasToTheo();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(28)]
        [PreserveSig()]
        int GetGeneralParametersCount();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(29)]
        [PreserveSig()]
        double GetGeneralParameters(int I);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(30)]
        [PreserveSig()]
        void SetGeneralParameters(int I, double v);
    }
    
    /// <summary>
    /// representation of a collection of tips
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("FCCF1AC7-FA24-11D1-94DC-0060084043B5")]
    [DefaultMember("_Item")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface ITips {

        /// <summary>
        /// NameorNum is marshaled as a VARIANT, so one parameter can carry either a string or an
        /// integer. A C# int crosses as a 4-byte integer variant and a string as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [PreserveSig()]
        Tip Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        /// <summary>
        /// Unlike Item, Remove accepts only an int, so string lookups like those Item allows cannot
        /// be used here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        [PreserveSig()]
        void Remove(int Num);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        [PreserveSig()]
        int Add(double a, double b);
        
        /// <summary>
        /// DispId 0 is the dispatch default member, and the DefaultMember attribute on ITips names
        /// it, so late-bound callers can index the collection without a method name. It takes the
        /// same VARIANT argument as Item, but it has its own DispId, so the two are separate
        /// entries on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [PreserveSig()]
        Tip _Item(
            [MarshalAs(UnmanagedType.Struct)] 
            object NameorNum);
    }
    
    /// <summary>
    /// toolkit global tolerance data and rtns
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("5B1FB875-BF48-494D-A526-3183D7EA7CF4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IToleranceCommand {

        /// <summary>
        /// Most members here take one index and return one value, so reading a complete entry means
        /// calling several of them with the same index. BStr return marshaling turns each string
        /// result into an ordinary .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig()]
        string FeatureID(int index);
        
        /// <summary>
        /// The feature type comes back as a bare int code, and this interface does not map those
        /// codes to meanings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        [PreserveSig()]
        int FeatureType(int index);
        
        /// <summary>
        /// The DispIds jump from 7 to 9 here. Ids need not be consecutive, but each must match the
        /// id the COM object assigns, because a dispatch call is bound only by that number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        [PreserveSig()]
        int DatumSizeCount(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        [PreserveSig()]
        int SegmentSummaryAxisCount(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig()]
        string ReferenceID(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig()]
        string SizeAxis(int index);
        
        /// <summary>
        /// Nominal, plus tolerance and minus tolerance for one index take three separate calls with
        /// the same index, each returning its own double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        [PreserveSig()]
        double SizeNominal(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        [PreserveSig()]
        double SizePlusTol(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        [PreserveSig()]
        double SizeMinusTol(int index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig()]
        string SizeUpperText(int index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig()]
        string SizeLowerText(int index);
        
        /// <summary>
        /// DispIds 24 to 29 run in upper and lower pairs, giving measured, deviation and
        /// out-of-tolerance readings for each side of the size at the same index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(24)]
        [PreserveSig()]
        double SizeUpperMeasured(int index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(25)]
        [PreserveSig()]
        double SizeLowerMeasured(int index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(26)]
        [PreserveSig()]
        double SizeUpperDeviation(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(27)]
        [PreserveSig()]
        double SizeLowerDeviation(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(28)]
        [PreserveSig()]
        double SizeUpperOutOfTol(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(29)]
        [PreserveSig()]
        double SizeLowerOutOfTol(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig()]
        string SegmentAxis(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig()]
        string SegmentCallout(int index);
        
        /// <summary>
        /// From here the SegmentDim and Summary members take two ints, segment first and Feature
        /// second. Swapping the arguments still compiles because both are int, but it addresses a
        /// different value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(33)]
        [PreserveSig()]
        double SegmentDimNominal(int segment, int Feature);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(34)]
        [PreserveSig()]
        double SegmentDimMeasured(int segment, int Feature);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(35)]
        [PreserveSig()]
        double SegmentDimPlusTol(int segment, int Feature);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(36)]
        [PreserveSig()]
        double SegmentDimMinusTol(int segment, int Feature);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(37)]
        [PreserveSig()]
        double SegmentDimDeviation(int segment, int Feature);
       
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(38)]
        [PreserveSig()]
        double SegmentDimMax(int segment, int Feature);
       
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(39)]
        [PreserveSig()]
        double SegmentDimMin(int segment, int Feature);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(40)]
        [PreserveSig()]
        double SegmentDimBonus(int segment, int Feature);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(41)]
        [PreserveSig()]
        double SegmentDimOutTol(int segment, int Feature);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(42)]
        [PreserveSig()]
        double SegmentDimDevAngle(int segment, int Feature);
        
        /// <summary>
        /// SummaryAxis takes the same segment and Feature pair as the numeric Summary members at
        /// DispIds 44 to 49, so text and numbers for one summary share their arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig()]
        string SummaryAxis(int segment, int Feature);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(44)]
        [PreserveSig()]
        double SummaryNominal(int segment, int Feature);
       
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(45)]
        [PreserveSig()]
        double SummaryMeasured(int segment, int Feature);
       
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(46)]
        [PreserveSig()]
        double SummaryPlusTol(int segment, int Feature);
       
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(47)]
        [PreserveSig()]
        double SummaryMinusTol(int segment, int Feature);
       
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(48)]
        [PreserveSig()]
        double SummaryDeviation(int segment, int Feature);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(49)]
        [PreserveSig()]
        double SummaryOutTol(int segment, int Feature);
        
        /// <summary>
        /// The DatumFos members return to a single index and occupy consecutive DispIds 50 to 56,
        /// one id per value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig()]
        string DatumFosId(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(51)]
        [PreserveSig()]
        double DatumFosNominal(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(52)]
        [PreserveSig()]
        double DatumFosMeasured(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(53)]
        [PreserveSig()]
        double DatumFosPlusTol(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(54)]
        [PreserveSig()]
        double DatumFosMinusTol(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(55)]
        [PreserveSig()]
        double DatumFosDeviation(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(56)]
        [PreserveSig()]
        double DatumFosOutTol(int index);
        
        /// <summary>
        /// SizeText, SizeMeasured, SizeDeviation and SizeOutOfTol report one value per index,
        /// beside the upper and lower pairs declared above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig()]
        string SizeText(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(59)]
        [PreserveSig()]
        double SizeMeasured(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(60)]
        [PreserveSig()]
        double SizeDeviation(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(61)]
        [PreserveSig()]
        double SizeOutOfTol(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig()]
        string DesignNote(int index);
    }
    
    /// <summary>
    /// toolkit commands
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("5C4DEB86-82ED-460B-9861-990503BF692D")]
    [DefaultMember("_Item")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IToolkitInternalCommands {
        
        /// <summary>
        /// Item at DispId 5 and the default member at DispId 0 both take a VARIANT and return a
        /// Command, so either entry point accepts a number or a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [PreserveSig()]
        Command Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        /// <summary>
        /// DefaultMember on IToolkitInternalCommands names this member, so late-bound callers reach
        /// it without a method name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [PreserveSig()]
        Command _Item(
            [MarshalAs(UnmanagedType.Struct)] 
            object NameorNum);
    }
    
    /// <summary>
    /// collection of transactible tools
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("FCCF1ADF-FA24-11D1-94DC-0060084043B5")]
    [DefaultMember("_Item")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface ITools {

        /// <summary>
        /// Add and Remove take the ID as a BSTR string, while Item takes a VARIANT. A numeric
        /// position can therefore be used for lookup but not for adding or removing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.Interface)]
        tool Add([MarshalAs(UnmanagedType.BStr)] string ID);

        /// <summary>
        /// The bool is the only outcome Remove reports; the removed tool object is not returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        [PreserveSig()]
        bool Remove([MarshalAs(UnmanagedType.BStr)] string ID);

        /// <summary>
        /// Item here uses DispId 7, not 5 as in ITips and IToolkitInternalCommands. DispIds belong
        /// to each interface, so the numbers cannot be copied from one collection to another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.Interface)]
        tool Item([MarshalAs(UnmanagedType.Struct)] object ID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [PreserveSig()]
        tool _Item(
            [MarshalAs(UnmanagedType.Struct)] 
            object ID);
    }
    
    /// <summary>
    /// Interface for managing trace fields
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("D0BC0E79-AA4C-11D2-9158-00C04F796327")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface ITraceField {
        
        /// <summary>
        /// ClearValueOptions takes no arguments, and AddValueOption takes one string per call, so
        /// building a list of options takes one AddValueOption call per entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        [PreserveSig()]
        void ClearValueOptions();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        [PreserveSig()]
        void AddValueOption([MarshalAs(UnmanagedType.BStr)] string valueOption);

        /// <summary>
        /// The options come back as a VARIANT unpacked into object, and this declaration does not
        /// fix its runtime type. Callers must test or cast the result; an array variant, for
        /// example, arrives as a .NET array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [PreserveSig()]
        object GetValueOptions();

        /// <summary>
        /// Takes a position as an int, not an option string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        [PreserveSig()]
        void SetValueOptionIndex(int index);
    }
    
    /// <summary>
    /// Interface for managing user variables
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("E25251FE-27E8-4D8B-8852-98C9538A6061")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IVariable {
        /// <summary>
        /// The upper and lower bound calls let a caller size a loop from the object itself rather
        /// than assume a starting index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        [PreserveSig()]
        int GetArrayUpperBound();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        [PreserveSig()]
        int GetArrayLowerBound();

        /// <summary>
        /// Each element comes back as a Variable object passed as an interface pointer, not as a
        /// raw value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [PreserveSig()]
        Variable GetArrayIndexValue(int index);

        /// <summary>
        /// The parameter is named Variable like its type, which C# allows. The element crosses as
        /// an interface pointer, and the bool is the only result reported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        [PreserveSig()]
        bool SetArrayIndexValue(
            int index, 
            [MarshalAs(UnmanagedType.Interface)] Variable Variable);
    }
    
    /// <summary>
    /// ComImport on a class with FCanCreate lets new LIVWindowClass() create the COM object
    /// identified by the class Guid. ClassInterfaceType.None means no class interface is generated,
    /// so members are reached through LIVWindow and ILIVWindow.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D0BC0E7E-AA4C-11D2-9158-00C04F796326")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class LIVWindowClass : LIVWindow , ILIVWindow {
        
        /// <summary>
        /// Declared extern with no body, so the runtime supplies the implementation and forwards
        /// the call to the COM object. [In] marks show as input only, so no value comes back
        /// through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        [PreserveSig()]
        virtual public extern void LIVTabShow([In] int show);
    }
}
