/*
 * Declares two COM dispatch interfaces through which managed code reaches list objects owned by an
 * external COM server. Calls go through IDispatch using each method's DispId rather than a vtable
 * slot. Warning CS1591 is turned off because these public members carry no XML documentation.
 */
#pragma warning disable CS1591

namespace PCDLRN
{
    /// <summary>
    /// The Guid must match an interface ID the server supports, or casting a returned object to
    /// this interface fails.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("2318C82E-1868-49B0-BE68-4370FBD70E41")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMiniroutineInfoList
    {
        /// <summary>
        /// The int argument selects the element, and the result comes back as a COM interface
        /// pointer wrapped for managed use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.MiniroutineInfo Item(int __MIDL__IMiniroutineInfoList0000);
    }
    
    [global::System.Runtime.InteropServices.GuidAttribute("4B626FDC-46CE-45D3-BB5F-4D4284685EEF")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMiniroutineTimeInfoList
    {
        /// <summary>
        /// Same pattern as IMiniroutineInfoList.Item, but it is dispatched under DispId 3 and
        /// returns a MiniroutineTimeInfo.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.MiniroutineTimeInfo Item(int __MIDL__IMiniroutineTimeInfoList0000);
        
        /// <summary>
        /// Returns a plain int, so no interface marshaling is needed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        int GetSize();
    }
}
