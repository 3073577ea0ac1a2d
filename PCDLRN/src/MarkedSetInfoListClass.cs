/*
 * Wraps a COM list of marked set entries. Its single call, Item, takes an integer index rather
 * than a name and returns a typed MarkedSetInfo interface.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9C02DFAE-3477-4F1B-B7F5-F0500BF77E9F"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MarkedSetInfoListClass : IMarkedSetInfoList, MarkedSetInfoList
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MarkedSetInfo Item(int __MIDL__IMarkedSetInfoList0000);
    }
}
