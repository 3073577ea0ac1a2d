/*
 * Wraps a dispatch-only COM collection of DataType objects, which are fetched either by integer
 * position or by an ENUM_FIELD_TYPES value.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport]
    [Guid("22407E79-608A-4D52-9B1D-465A486C81C4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("_Item")]
    public interface IDataTypes
    {
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataType Item(int Num);

        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataType GetDataTypeInfo(ENUM_FIELD_TYPES DataType);

        /// <summary>
        /// DispId 0 makes _Item the default member named by DefaultMember; unlike ICommands, it
        /// takes a plain int rather than a VARIANT.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataType _Item(int Identifier);
    }
}
