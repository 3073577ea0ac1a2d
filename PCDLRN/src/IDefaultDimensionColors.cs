/*
 * Offers a single dispatch-only Refresh call, which is invoked through DispId 11.
 */
using System;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport]
    [Guid("0E2865D2-E3BD-4C9A-8DC7-DDA345DF253E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IDefaultDimensionColors
    {
        [DispId(11)]
        void Refresh();
    }
}
