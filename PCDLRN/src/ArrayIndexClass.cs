/*
 * Wraps a creatable COM object through six extern methods, each forwarded to the object registered
 * under the class GUID. AddIndexSet takes a lower and an upper bound as a pair. The other five
 * methods take an index that picks out an existing set, and either change one of its bounds,
 * remove it, or read a bound back. All the state lives in the COM object, since the class declares
 * no fields.
 */
namespace PCDLRN {
    /// <summary>
    /// The class has no managed constructor code, so new ArrayIndexClass() makes COM create the
    /// object and throws if the class is not registered.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("75EF619A-A979-11D2-9158-00C04F796327")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ArrayIndexClass : IArrayIndex, ArrayIndex {
        
        /// <summary>
        /// Bounds are passed with the lower one first. The call returns only a bool, not the
        /// position of the new set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern bool AddIndexSet(int LowerBound, int UpperBound);
        
        /// <summary>
        /// The index comes first and the new bound second; a false result is the only sign that the
        /// change did not happen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern bool SetUpperBound(int index, int UpperBound);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern bool SetLowerBound(int index, int LowerBound);
        
        /// <summary>
        /// Returns bool like the setters, so a failed removal can be detected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern bool RemoveIndexSet(int index);
        
        /// <summary>
        /// Returns the bound as an int with no separate success flag, unlike the bool-returning
        /// setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern int GetLowerBound(int index);
        
        /// <summary>
        /// The read counterpart of SetUpperBound, taking the same index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern int GetUpperBound(int index);
    }
}
