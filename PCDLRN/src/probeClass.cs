/*
 * Binds a creatable COM probe object into .NET: every method is extern and dispatched by the
 * runtime to the COM class with this GUID, and each DispId gives the member number for late-bound
 * calls. Callers reach it through the IProbe and probe interfaces, since no class interface is
 * generated. Strings come back as BSTRs, booleans as VARIANT_BOOL, and numbers as 32-bit ints or
 * 64-bit doubles.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCDLRN
{
	[Guid("FCCF1AC6-FA24-11D1-94DC-0060084043B5")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class probeClass : IProbe, probe
	{
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Qualify();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		public virtual extern bool Dialog();

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ConnectionDescription([MarshalAs(UnmanagedType.I4)] [In] int Item);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ComponentDescription([MarshalAs(UnmanagedType.I4)] [In] int Item);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		public virtual extern void SelectAllTips();

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ClearAllTips();

		/// <summary>
		/// Takes a QualificationSettings interface pointer and reports success as a VARIANT_BOOL,
		/// unlike Qualify, which returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		public virtual extern bool Qualify2(
			[MarshalAs(UnmanagedType.Interface)] [In] QualificationSettings Settings);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ResetMeasToTheoForTips();

        /// <summary>
        /// All six angles and increments are ref doubles, so the caller must assign each one before
        /// the call; the COM side can overwrite them in place, and that is how results come back,
        /// since the method returns void.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetWristProbeInfo(
            [MarshalAs(UnmanagedType.R8)] ref double minAAngle,
            [MarshalAs(UnmanagedType.R8)] ref double maxAAngle,
            [MarshalAs(UnmanagedType.R8)] ref double IncrementA,
            [MarshalAs(UnmanagedType.R8)] ref double minBAngle,
            [MarshalAs(UnmanagedType.R8)] ref double maxBAngle,
            [MarshalAs(UnmanagedType.R8)] ref double IncrementB);

        /// <summary>
        /// Seven doubles go in by value, and the answer comes back as a BSTR string rather than as
        /// a tip object.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindClosestTipForFixedHead(
            [MarshalAs(UnmanagedType.R8)] [In] double vectorI,
            [MarshalAs(UnmanagedType.R8)] [In] double vectorJ,
            [MarshalAs(UnmanagedType.R8)] [In] double vectorK,
            [MarshalAs(UnmanagedType.R8)] [In] double ballDiameter,
            [MarshalAs(UnmanagedType.R8)] [In] double offsetX,
            [MarshalAs(UnmanagedType.R8)] [In] double offsetY,
            [MarshalAs(UnmanagedType.R8)] [In] double offsetZ);

        /// <summary>
        /// Has the same parameter and return marshalling as Qualify2, so one QualificationSettings
        /// instance can be passed to either call.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        public virtual extern bool QualifySelectedTips(
			[MarshalAs(UnmanagedType.Interface)] [In] QualificationSettings Settings);
	}
}
