/*
 * Exposes the COM collection of machines. A machine is fetched by name or number, passed as a
 * VARIANT, and returned as a typed Machine interface.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("72555409-EC03-11D1-94C4-0060084043B5"), ClassInterface(ClassInterfaceType.None), DefaultMember("_Item"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MachinesClass : IMachines, Machines
    {
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Machine Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        /// <summary>
        /// _Item has DispId 0 and is the DefaultMember, so default indexing reaches it with the
        /// same argument as Item.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Machine _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
    }
}
