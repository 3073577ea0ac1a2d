/*
 * Declares a managed type for a COM class identified by its Guid attribute. None of its methods
 * has a managed body, so each call goes through the IActiveTip or ActiveTip interface to the
 * native object. ClassInterfaceType.None gives the class no class interface of its own, and
 * FCanCreate marks it as creatable. The members read and set a shank vector, set calibration
 * sphere, calibration and circle-vector data, generate calibration sphere hits, and read hits and
 * hit information back.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport()]
    [Guid("D0BC0E7E-AA4C-11D2-9158-00C04F796327")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ActiveTipClass : IActiveTip, ActiveTip
    {
        /// <summary>
        /// The I, J and K values come back through the ref parameters, and the bool result gives
        /// the outcome of the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool GetShankVector(ref double I, ref double J, ref double K);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern bool SetShankVector(double I, double J, double K);

        /// <summary>
        /// The point and vector arguments are PointData objects, marshaled as COM interface
        /// pointers; the generated hits come back as a Command object, also passed as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command GenCalSphereHits(
            [MarshalAs(UnmanagedType.Interface)] PointData CENTER_POINT,
            [MarshalAs(UnmanagedType.Interface)] PointData center_vector,
            double diameter, int total_hits, int num_rows,
            double start_angle1, double end_angle1,
            double start_angle2, double end_angle2,
            [MarshalAs(UnmanagedType.Interface)] PointData circle_vector);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void SetCalSphereData(
            double X, double Y, double Z, double I, double J,
            double K, double diam);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SetCalData(int totalHits, int NumRows,
            double startAngle1, double endAngle1,
            double StartAngle2, double EndAngle2);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void SetCalCircleVector(double I, double J, double K);

        /// <summary>
        /// Num is marshaled only into the native call; hitbuffer is written by the native side on
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void GetHits([In] int Num, out double hitbuffer);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int genHitsInfo();
    }
}
