/*
 * Declares three dispatch-only COM interfaces that managed code uses to drive objects implemented
 * outside .NET: one builds an optimized path, one inspects and presses a message box's buttons,
 * and one is an indexed collection of Page objects. Each call goes through IDispatch by the DispId
 * on its method, so those numbers, not declaration order, must match the COM object.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCDLRN {
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("BA8B88DE-8F0B-4BC7-8A68-2DA9FCA79C40"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IOptimizePath {
		[DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Native), PreserveSig]
		bool CreateOptimizePath();
	}

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("CF83D545-575C-41F5-A663-DB7EFD5C942C")]
	public interface IPCDMessageBox {
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Native), PreserveSig]
		bool HasButton(ENUM_BUTTON_TYPE ButtonType);
		[DispId(3), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Native)]
		ENUM_PRESS_BUTTON_RESULTS PressButton(ENUM_BUTTON_TYPE ButtonType);
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Native), DispId(9)]
		ENUM_PRESS_BUTTON_RESULTS PressShutDownButton();
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Native), DispId(10)]
		bool BringToZPosition(BringToZPositionMode zPositionMode);
	}

	/// <summary>
	/// DefaultMember names _Item, which carries DispId 0, the IDispatch default-value member, so a
	/// late-bound index on the collection resolves to _Item.
	/// </summary>
	[DefaultMember("_Item"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("B3996797-3DB3-461A-971D-33D817AED50F")]
	public interface IPages {
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Native), PreserveSig]
		[return: MarshalAs(UnmanagedType.Interface)]
		Page Item(int Num);
		/// <summary>
		/// _Item takes the same index as Item at DispId 5, and both return the Page marshaled as a
		/// COM interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Native), PreserveSig, DispId(0)]
		Page _Item(int Num);
	}
}
