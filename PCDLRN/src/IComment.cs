/*
 * Edits a comment's text line by line over IDispatch: lines are read or overwritten by integer
 * index, appended at the end or removed, and each change reports success as a bool.
 */
using System;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport]
    [Guid("D0BC0E73-AA4C-11D2-9158-00C04F796327")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IComment
    {
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLine(int Line);

        [DispId(6)]
        bool SetLine(int Line, [MarshalAs(UnmanagedType.BStr)] string Text);

        [DispId(7)]
        bool AddLine([MarshalAs(UnmanagedType.BStr)] string Text);

        [DispId(8)]
        bool RemoveLine(int Line);
    }
}
