namespace PCDLRN
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), GuidAttribute("EB3ECBD6-0B76-11D2-94F0-0060084043B5"), ClassInterface(ClassInterfaceType.None)]
    public class DimensionCmdClass : IDimensionCmd, DimensionCmd
    {
        /// <summary>
        /// These methods sit at scattered DispIds (0x24 to 0x2f); the numbers come from the server
        /// and must not be changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        public virtual extern void Evaluate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        public virtual extern void AddAxes();
        /// <summary>
        /// Alignment is passed by name as a BSTR, and the result comes back as a VARIANT that
        /// callers must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProfilePointInfos(ENUM_POINT_INFO_TYPES InfoType, FDATA_COORDSYS CoordSystem, [MarshalAs(UnmanagedType.BStr)] string Alignment);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command GetReferencedFeature(int Num);
    }
}
