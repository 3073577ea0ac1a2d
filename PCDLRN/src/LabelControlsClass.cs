/*
 * Exposes a COM collection of label controls to .NET. Every method is extern and forwards to the
 * COM object with the class Guid below, so this class keeps no state of its own. Lookups and
 * removals identify a member by name or by number, passed as a VARIANT.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names _Item, which has DispId 0, the COM default member. Languages with
    /// default properties can therefore index the collection directly and reach the same lookup as
    /// Item.
    /// </summary>
    [ComImport, Guid("F83B63E2-876F-4157-ABC4-1EC69703DE34"), DefaultMember("_Item"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class LabelControlsClass : ILabelControls, LabelControls
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        /// <summary>
        /// Add creates an object of the given template object type within the bounds Left, Top,
        /// Right and Bottom. It returns the object late-bound as IDispatch, not as a typed
        /// interface.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add(ENUM_REPORT_TEMPLATE_OBJECTS ObjectType, int Left, int Top, int Right, int Bottom);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Remove([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
    }
}
