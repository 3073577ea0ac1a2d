/*
 * Reads and sets a DIMFORMATTYPE heading kind for each int index through COM. The getter returns
 * the enum value directly, and the setter reports a bool.
 */
namespace PCDLRN
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, GuidAttribute("AF323DB9-AB0A-11D2-9158-00C04F796327"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class DimFormatClass : IDimFormat, DimFormat
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern DIMFORMATTYPE GetHeadingType(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern bool SetHeadingType(int index, DIMFORMATTYPE HeadingType);
    }
}
