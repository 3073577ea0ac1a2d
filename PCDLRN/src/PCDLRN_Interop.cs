/*
 * Declares managed bindings so C# code can create and call COM objects through the runtime's COM
 * interop. The two classes are coclasses: constructing one activates the COM object whose class id
 * is in its Guid attribute, and each extern method forwards to that object with no managed body.
 * The three interfaces are dispatch-only, so each call is routed through IDispatch by its DispId
 * number rather than by name or vtable slot. Strings cross as BSTRs and object parameters as
 * interface pointers, as the MarshalAs attributes set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// members through the two implemented interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("1B4925F7-7EE4-4523-A8C2-C796C3AAD0BB")]
    public class HOBPointInfoClass : IHOBPointInfo, HOBPointInfo
    {
        /// <summary>
        /// No managed check is made on i_nIndex, so what happens with an out-of-range index is
        /// decided entirely by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern int IsVisible(int i_nIndex);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetHideLeader(int i_nIndex);
        /// <summary>
        /// PreserveSig keeps the native int return value as-is instead of turning a failure code
        /// into a managed exception.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetHideLeader(int i_nIndex, int i_bNewValue);
    }
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C5CA7761-B005-4949-A932-4B39FA7207B1"), ClassInterface(ClassInterfaceType.None)]
    public class HOBPointInfoListClass : IHOBPointInfoList, HOBPointInfoList
    {
        /// <summary>
        /// The returned interface pointer is wrapped by the runtime, so the HOBPointInfo it yields
        /// is called through COM just like the list itself.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HOBPointInfo Item(int i_nIndex);
        /// <summary>
        /// The BSTR returned by the server is copied by the marshaler into a managed string.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ID(int i_nIndex);
    }
    /// <summary>
    /// Because this interface is IDispatch-only, each DispId must match the server's numbering; a
    /// wrong number invokes a different member or fails at call time.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("D0BC0E7C-AA4C-11D2-9158-00C04F796327")]
    public interface IActiveTip
    {
        /// <summary>
        /// The three components are passed by reference so the server can write the vector into
        /// them; the bool reports the outcome.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetShankVector(ref double I, ref double J, ref double K);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        bool SetShankVector(double I, double J, double K);
        /// <summary>
        /// The center and both vectors are passed as PointData interface pointers, whereas
        /// SetCalSphereData takes the same kind of values as raw doubles.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command GenCalSphereHits([MarshalAs(UnmanagedType.Interface)] PointData CENTER_POINT, [MarshalAs(UnmanagedType.Interface)] PointData center_vector, double diameter, int total_hits, int num_rows, double start_angle1, double end_angle1, double start_angle2, double end_angle2, [MarshalAs(UnmanagedType.Interface)] PointData circle_vector);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCalSphereData(double X, double Y, double Z, double I, double J, double K, double diam);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCalData(int totalHits, int NumRows, double startAngle1, double endAngle1, double StartAngle2, double EndAngle2);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCalCircleVector(double I, double J, double K);
        /// <summary>
        /// Num goes in by value and the result comes back through an out double, so the caller
        /// supplies that variable but need not initialise it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void GetHits([In] int Num, out double hitbuffer);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int genHitsInfo();
    }
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("EB3ECBD1-0B76-11D2-94F0-0060084043B5")]
    public interface IAlignCommand
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        bool AddLevelFeat([MarshalAs(UnmanagedType.BStr)] string ID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        bool AddRotateFeat([MarshalAs(UnmanagedType.BStr)] string ID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        bool AddOriginFeat([MarshalAs(UnmanagedType.BStr)] string ID);
        /// <summary>
        /// Unlike the other Add methods, a best-fit feature also carries a Tolerance value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        bool AddBestFitFeat([MarshalAs(UnmanagedType.BStr)] string ID, double Tolerance);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CalculateMatrices();
        /// <summary>
        /// DispIds jump here from 0x19 (25) to 0x20 (32), so these literals must be read as hex
        /// when matching them to the server's numbering.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CalculateDeviation(int Item, ref double deviation_before, ref double ijk_before, ref double deviation_after, ref double ijk_after);
        /// <summary>
        /// Mean and standard deviation are written back through the two ref parameters; there is no
        /// return value to signal failure.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CalculateStatistics(ref double MEAN, ref double STDDEV);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFeatureIdByIndex(int index);
        /// <summary>
        /// Both counts are written back by reference, so the caller passes two int variables to
        /// receive them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        void GetBFIterations(ref int max_iterations, ref int actual_iterations);
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CalculateDeviation2(int Item, ref int nAxisUsed, ref double dTheoXYZAfter, ref double dMeasXYZAfter, ref double dDeviationAfter, ref double dIJKAfter);
    }
    [ComImport, Guid("7C32B767-E299-46DD-938E-C80D74BB3FAA"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAnalysisWindow
    {
        /// <summary>
        /// The interface exposes a single member, invoked through IDispatch as DispId 11 with its
        /// int argument passed on unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void RepaintCustomReport(int i_bNeedUpdate);
    }
}
