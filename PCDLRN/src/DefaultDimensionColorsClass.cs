/*
 * Wraps a COM object with one parameterless method, Refresh, at DispId 11; it returns void, so it
 * reports no result.
 */
namespace PCDLRN
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, GuidAttribute("82F7F0FA-B111-4642-828D-FF81470B00C8"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class DefaultDimensionColorsClass : IDefaultDimensionColors, DefaultDimensionColors
    {
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
    }
}
