/*
 * Wraps a COM list of miniroutine timing entries. GetSize returns an int count from the COM
 * object, and Item fetches a single entry by integer index as a typed MiniroutineTimeInfo
 * interface. A caller can loop over the entries by bounding Item's index with GetSize.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("1C490271-7071-4640-8DF2-41230B3491CC"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MiniroutineTimeInfoListClass : IMiniroutineTimeInfoList, MiniroutineTimeInfoList
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][DispId(3)]
        public virtual extern MiniroutineTimeInfo Item(int __MIDL__IMiniroutineTimeInfoList0000);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSize();
    }
}
