/*
 * Wraps a creatable COM class, found by its Guid, whose one extern method has no managed body and
 * is forwarded by the runtime to that COM object.
 */
namespace PCDLRN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// OptimizePathClass
    /// </summary>
    [Guid("0852E0D6-0ABB-43AA-AB06-1FF1AF33049F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class OptimizePathClass : IOptimizePath, OptimizePath {
        /// <summary>
        /// Bound to dispatch number 15 on the COM side; the bool comes back from there.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool CreateOptimizePath();
    }
}
