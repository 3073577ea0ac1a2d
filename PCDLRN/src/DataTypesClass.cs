/*
 * Gives COM access to data-type descriptions, each returned as a DataType interface.
 */
namespace PCDLRN
{
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember routes late-bound default access to _Item (DispId 0), which takes an int
    /// Identifier. Item (DispId 5) takes an int Num instead. GetDataTypeInfo looks entries up by
    /// ENUM_FIELD_TYPES.
    /// </summary>
    [ComImport, GuidAttribute("22407E7B-608A-4D52-9B1D-465A486C81C4"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("_Item"), ClassInterface(ClassInterfaceType.None)]
    public class DataTypesClass : IDataTypes, DataTypes
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataType Item(int Num);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataType GetDataTypeInfo(ENUM_FIELD_TYPES DataType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataType _Item(int Identifier);
    }
}
