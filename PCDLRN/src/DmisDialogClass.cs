/*
 * Drives a COM dialog through its controls, each named by a uint ID. Values are written and read,
 * focus is set and clicks are sent one control at a time, and CloseDialog finishes the dialog.
 * IsControlPresent and isControlEnabled let a caller check a control before acting on it. The
 * class implements both IDialog and DmisDialog.
 */
namespace PCDLRN
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), GuidAttribute("440AA799-C1F1-11D2-915D-00C04F796327"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DmisDialogClass : IDialog, DmisDialog
    {
        /// <summary>
        /// saveOnExit is optional with a default of 0, so C# passes 0 at every call that leaves it
        /// out.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CloseDialog(int saveOnExit = 0);
        /// <summary>
        /// Values are set by type: SetItemValue takes a double, setItemIntValue an int and
        /// SetItemStringValue a BSTR string.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetItemValue(uint ID, double Value);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetItemFocus(uint ID);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void setItemIntValue(uint ID, int Value);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void clickItem(uint ID);
        /// <summary>
        /// The check state comes back as an int, not a bool.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int getItemCheck(uint ID);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int getItemIntValue(uint ID);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool isControlEnabled(uint ID);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool BringToZPosition(BringToZPositionMode zPositionMode);
        /// <summary>
        /// This is the only setter that returns a value, an ENUM_PRESS_BUTTON_RESULTS; the other
        /// setters return void.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern ENUM_PRESS_BUTTON_RESULTS SetItemStringValue(uint ID, [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemStringValue(uint ID);
        /// <summary>
        /// Reports whether the dialog has a control with this ID, which isControlEnabled does not
        /// tell apart from a disabled one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern bool IsControlPresent(uint ID);
    }
}
