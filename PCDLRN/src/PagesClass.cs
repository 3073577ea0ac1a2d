/*
 * Wraps a creatable COM collection of Page objects. Both lookups take an integer Num and return
 * the page as a COM interface wrapped in a managed Page.
 */
namespace PCDLRN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    /// <summary>
    /// PagesClass
    /// </summary>
    [Guid("03E04EC5-84F5-4FF5-8303-FF9B233B67BD")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("_Item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class PagesClass : IPages, Pages {
        /// <summary>
        /// Named lookup that callers invoke explicitly; it takes the same Num as _Item.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern Page Item(int Num);
        
        /// <summary>
        /// DispId 0 marks the COM default member, matching the class's DefaultMember attribute, so
        /// late-bound callers can index the collection directly.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern Page _Item(int Num);
    }
}
