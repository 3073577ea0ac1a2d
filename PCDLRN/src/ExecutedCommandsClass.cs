/*
 * Wraps a COM collection of Command objects, created through its Guid, with three lookups whose
 * results come back as COM interface pointers. The lookups take Num, a HiPart and LoPart pair of
 * ints, or a VARIANT identifier. All bodies run in the COM object.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport]
    [DefaultMember("_Item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E0E27084-61E8-4442-BB8F-DACAC26C9F04")]
    public class ExecutedCommandsClass : IExecutedCommands, ExecutedCommands
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern Command Item(int Num);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command FindByUniqueID(int HiPart, int LoPart);
        /// <summary>
        /// Identifier marshals as a VARIANT, so this one member can take any identifier type;
        /// DispId 0 together with DefaultMember makes it the default member.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        public virtual extern Command _Item([MarshalAs(UnmanagedType.Struct)] object Identifier);
    }
}
