/*
 * Exposes the COM collection of label templates. Open loads a template from a file, Add creates a
 * new one, and Item or _Item fetch an existing one by name or number. Each returns a typed
 * LabelTemplate interface rather than a late-bound object, so Save, SaveAs or Close can be called
 * on the result directly.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D1B75762-12F4-43FF-917D-DEDBB93BA3BB"), DefaultMember("_Item"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class LabelTemplatesClass : ILabelTemplates, LabelTemplates
    {
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LabelTemplate Open([MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LabelTemplate Add();

        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LabelTemplate Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        /// <summary>
        /// _Item carries DispId 0 and is the DefaultMember, so default-property indexing reaches
        /// it. It takes the same VARIANT argument as Item, either a name or a number.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LabelTemplate _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
    }
}
