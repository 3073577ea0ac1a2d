/*
 * Wraps a COM master/slave dialog object that exposes one call, Calibrate, which returns the COM
 * object's int result unchanged.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("112BE1A6-C99B-11D5-ACCD-004005A2DBB9")]
    public class MasterSlaveDlgClass : IMasterSlaveDialog, MasterSlaveDlg
    {
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Calibrate();
    }
}
