/*
 * Wraps a COM variable object for .NET callers: every method is extern, so the runtime forwards
 * each call to the COM class with this GUID, passing indices as 32-bit integers. Array elements
 * are read and written as Variable interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCDLRN
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E25251FF-27E8-4D8B-8852-98C9538A6061")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class VariableClass : IVariable, Variable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.I4)]
		public virtual extern int GetArrayUpperBound();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.I4)]
		public virtual extern int GetArrayLowerBound();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Variable GetArrayIndexValue([MarshalAs(UnmanagedType.I4)] [In] int index);

		/// <summary>
		/// The index and the element both go in by value, and the bool comes back marshalled from a
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		public virtual extern bool SetArrayIndexValue(
			[MarshalAs(UnmanagedType.I4)] [In] int index,
			[MarshalAs(UnmanagedType.Interface)] [In] Variable Variable);
	}
}
