/*
 * Reads and writes a DIMFORMATTYPE heading for each integer index over IDispatch, and the setter
 * reports success as a bool.
 */
using System;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport]
    [Guid("AF323DB7-AB0A-11D2-9158-00C04F796327")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IDimFormat
    {
        [DispId(6)]
        DIMFORMATTYPE GetHeadingType(int index);

        [DispId(7)]
        bool SetHeadingType(int index, DIMFORMATTYPE HeadingType);
    }
}
