/*
 * Wraps a COM probe-loading object with a single call, GetTipsName, whose BSTR result is marshaled
 * into a .NET string.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("D0BC0E81-AA4C-11D2-9158-00C04F796327")]
    public class LoadProbeClass : ILoadProbe, LoadProbe
    {
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTipsName();
    }
}
