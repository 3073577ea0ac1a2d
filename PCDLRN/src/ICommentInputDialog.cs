/*
 * Drives a comment input dialog from code over IDispatch: the input text is set and OK or Cancel
 * is pressed, each returning an ENUM_PRESS_BUTTON_RESULTS value, and the window can be moved in
 * z-order.
 */
using System;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport]
    [Guid("8E2532D0-34DF-422E-9BD8-A0184EACA497")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ICommentInputDialog
    {
        [DispId(2)]
        ENUM_PRESS_BUTTON_RESULTS PressOKButton();

        [DispId(3)]
        ENUM_PRESS_BUTTON_RESULTS PressCancelButton();

        [DispId(8)]
        ENUM_PRESS_BUTTON_RESULTS SetInputText([MarshalAs(UnmanagedType.BStr)] string InputText);

        [DispId(10)]
        bool BringToZPosition(BringToZPositionMode zPositionMode);
    }
}
