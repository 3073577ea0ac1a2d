/*
 * Wraps a COM list of miniroutine entries. Its single call, Item, takes an integer index rather
 * than a name and returns a typed MiniroutineInfo interface.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("46A47F87-988C-487D-90F2-5E412BD6C672"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MiniroutineInfoListClass : IMiniroutineInfoList, MiniroutineInfoList
    {
        [DispId(5)][return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern MiniroutineInfo Item(int __MIDL__IMiniroutineInfoList0000);
    }
}
