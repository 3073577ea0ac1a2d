using System;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    /// <summary>
    /// Evaluate recomputes the dimension; call it after changing inputs and before reading results.
    /// </summary>
    [ComImport]
    [Guid("EB3ECBD4-0B76-11D2-94F0-0060084043B5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IDimensionCmd
    {
        [DispId(36)]
        void Evaluate();

        [DispId(41)]
        void AddAxes();

        /// <summary>
        /// Alignment is passed by name as a BSTR, and the result is a VARIANT, usually an array.
        /// </summary>
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProfilePointInfos(
            ENUM_POINT_INFO_TYPES InfoType,
            FDATA_COORDSYS CoordSystem,
            [MarshalAs(UnmanagedType.BStr)] string Alignment);

        [DispId(47)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command GetReferencedFeature(int Num);
    }
}
