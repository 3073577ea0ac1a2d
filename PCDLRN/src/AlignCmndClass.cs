/*
 * Declares a creatable COM class whose methods all run in the native object and are reached
 * through the IAlignCommand or AlignCmnd interface. Feature IDs are passed to the Add methods as
 * BSTR strings, and each Add method reports its outcome through a bool result. The Calculate and
 * Get methods hand their numbers back through ref parameters rather than through a return value.
 * The one exception is GetFeatureIdByIndex, which returns a string.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport()]
    [Guid("EB3ECBD3-0B76-11D2-94F0-0060084043B5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AlignCmndClass : IAlignCommand, AlignCmnd
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern bool AddLevelFeat([MarshalAs(UnmanagedType.BStr)] string ID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern bool AddRotateFeat([MarshalAs(UnmanagedType.BStr)] string ID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern bool AddOriginFeat([MarshalAs(UnmanagedType.BStr)] string ID);

        /// <summary>
        /// Unlike the other Add methods, this one also passes a Tolerance value as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern bool AddBestFitFeat([MarshalAs(UnmanagedType.BStr)] string ID, double Tolerance);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void CalculateMatrices();

        /// <summary>
        /// Item selects the entry to report on. The deviation and IJK values before and after are
        /// written into the four ref doubles, and the bool result gives the outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern bool CalculateDeviation(int Item,
            ref double deviation_before, ref double ijk_before,
            ref double deviation_after, ref double ijk_after);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void CalculateStatistics(ref double MEAN, ref double STDDEV);

        /// <summary>
        /// The native side returns a BSTR, which the marshaler turns into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFeatureIdByIndex(int index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void GetBFIterations(ref int max_iterations, ref int actual_iterations);

        /// <summary>
        /// Besides the after values, this variant reports nAxisUsed as an int, along with
        /// theoretical and measured XYZ.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern bool CalculateDeviation2(int Item, ref int nAxisUsed, ref double dTheoXYZAfter, ref double dMeasXYZAfter, ref double dDeviationAfter, ref double dIJKAfter);
    }
}
