/*
 * Provides three dispatch-only get/set pairs, each keyed by an integer index: field formats,
 * location axes and true-position axes. Every setter returns a bool.
 */
using System;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport]
    [Guid("AF323DBA-AB0A-11D2-9158-00C04F796327")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IDimInfo
    {
        [DispId(4)]
        ENUM_DINFO_FIELD_TYPES GetFieldFormat(int index);

        [DispId(5)]
        bool SetFieldFormat(int index, ENUM_DINFO_FIELD_TYPES FieldType);

        [DispId(6)]
        ENUM_DINFO_LOC_AXES GetLocationAxis(int index);

        [DispId(7)]
        bool SetLocationAxis(int index, ENUM_DINFO_LOC_AXES AXIS);

        [DispId(8)]
        ENUM_DINFO_TP_AXES GetTruePosAxis(int index);

        [DispId(9)]
        bool SetTruePosAxis(int index, ENUM_DINFO_TP_AXES AXIS);
    }
}
