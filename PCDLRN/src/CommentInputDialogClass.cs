/*
 * Drives a COM comment-input dialog from code. SetInputText places text, and PressOKButton or
 * PressCancelButton finishes the dialog. Each of these reports an ENUM_PRESS_BUTTON_RESULTS value.
 */
namespace PCDLRN
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), GuidAttribute("AA5A9C1A-9592-4F25-B7D7-A5EEA5378E77"), ClassInterface(ClassInterfaceType.None)]
    public class CommentInputDialogClass : ICommentInputDialog, CommentInputDialog
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern ENUM_PRESS_BUTTON_RESULTS PressOKButton();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern ENUM_PRESS_BUTTON_RESULTS PressCancelButton();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern ENUM_PRESS_BUTTON_RESULTS SetInputText([MarshalAs(UnmanagedType.BStr)] string InputText);
        /// <summary>
        /// Unlike the other three members, BringToZPosition returns a plain bool rather than a
        /// button result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern bool BringToZPosition(BringToZPositionMode zPositionMode);
    }
}
