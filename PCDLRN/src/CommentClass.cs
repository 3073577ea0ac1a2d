/*
 * Wraps a COM comment object whose text is handled as lines addressed by an int index. Callers
 * read, replace, append or remove lines. Every change returns a bool from the COM side.
 */
namespace PCDLRN
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, GuidAttribute("D0BC0E75-AA4C-11D2-9158-00C04F796327"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CommentClass : IComment, Comment
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLine(int Line);
        /// <summary>
        /// SetLine and RemoveLine take the same int index that GetLine reads; AddLine takes none
        /// because it appends.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern bool SetLine(int Line, [MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern bool AddLine([MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern bool RemoveLine(int Line);
    }
}
