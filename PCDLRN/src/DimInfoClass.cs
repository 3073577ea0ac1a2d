/*
 * Keeps three settings per int index on a COM dimension-info object: field format, location axis
 * and true-position axis. Each has a getter and a setter on consecutive DispIds: 4 and 5, 6 and 7,
 * 8 and 9. Setters return a bool.
 */
namespace PCDLRN
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, GuidAttribute("AF323DBC-AB0A-11D2-9158-00C04F796327"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class DimInfoClass : IDimInfo, DimInfo
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern ENUM_DINFO_FIELD_TYPES GetFieldFormat(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern bool SetFieldFormat(int index, ENUM_DINFO_FIELD_TYPES FieldType);
        /// <summary>
        /// The location and true-position setters take different enum types, ENUM_DINFO_LOC_AXES
        /// and ENUM_DINFO_TP_AXES, so a value of one needs a cast before it can be passed to the
        /// other.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern ENUM_DINFO_LOC_AXES GetLocationAxis(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern bool SetLocationAxis(int index, ENUM_DINFO_LOC_AXES AXIS);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern ENUM_DINFO_TP_AXES GetTruePosAxis(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern bool SetTruePosAxis(int index, ENUM_DINFO_TP_AXES AXIS);
    }
}
