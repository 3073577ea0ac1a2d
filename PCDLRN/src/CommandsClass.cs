/*
 * Exposes a part program's command list through COM. Each extern member carries a DispId, and
 * calls to it go through the runtime to the COM object that this ComImport class stands for, so no
 * member has a managed body. Commands are added by OBTYPE, by creation GUID or with a name, and
 * are looked up through a VARIANT key or a unique ID. The Command objects returned are what the
 * other methods take back to mark, remove, position or make current. The marshaling declared on
 * each parameter fixes the form the COM side receives: BSTR, VARIANT or interface pointer.
 */
namespace PCDLRN
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names _Item, the DispId 0 member, so late-bound callers that use the object's
    /// default member reach _Item. ClassInterface None means the runtime generates no class
    /// interface, so COM callers see only ICommands and Commands.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), GuidAttribute("FCCF1AEA-FA24-11D1-94DC-0060084043B5"), DefaultMember("_Item"), ClassInterface(ClassInterfaceType.None)]
    public class CommandsClass : ICommands, Commands
    {
        /// <summary>
        /// PreserveSig with InternalCall, repeated on each member, keeps the signature exactly as
        /// written and hands the call to the runtime's COM path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern bool InsertionPointAfter([MarshalAs(UnmanagedType.Interface)] Command Command);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern bool MarkAll(bool MarkManual);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern bool ClearMarked();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command Add(OBTYPE Type, bool AutoPosition);
        /// <summary>
        /// Item and _Item take NameorNum as object marshaled as UnmanagedType.Struct, a VARIANT, so
        /// any boxed value can be passed; which kinds of key succeed is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        /// <summary>
        /// The unique ID arrives as two separate int arguments, HiPart and LoPart, rather than one
        /// 64-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command FindByUniqueID(int HiPart, int LoPart);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern bool ClearAllBreakpoints();
        /// <summary>
        /// Takes the first and last Command of the range and returns void, so nothing in the
        /// signature reports what was removed; Count or IndexOf can be queried afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void RemoveCommandRange([MarshalAs(UnmanagedType.Interface)] Command StartCommand, [MarshalAs(UnmanagedType.Interface)] Command EndCommad);
        /// <summary>
        /// The X, Y and Z coordinates are passed as BSTR strings, not doubles, and the result comes
        /// back as a string rather than a Command.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AddConstPointWithValues(OBTYPE Type, [MarshalAs(UnmanagedType.BStr)] string X, [MarshalAs(UnmanagedType.BStr)] string Y, [MarshalAs(UnmanagedType.BStr)] string Z, bool AutoPosition);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command AddDimensionWithValues(OBTYPE Type, [MarshalAs(UnmanagedType.BStr)] string strRefID, [MarshalAs(UnmanagedType.BStr)] string strArrowMult, [MarshalAs(UnmanagedType.BStr)] string strStdDev, bool AutoPosition);
        /// <summary>
        /// PointArray and the return value both travel as VARIANTs, so the layout of the points
        /// inside them is set by the COM side, not by this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object AddMultiConstPoints(OBTYPE Type,[MarshalAs(UnmanagedType.Struct)] object PointArray, bool AutoPosition);
        /// <summary>
        /// The creation GUID is passed as text in a BSTR, not as a System.Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command AddByCreationGuid([MarshalAs(UnmanagedType.BStr)] string GuidAsString, bool AutoPosition);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern bool SetCurrentCommand([MarshalAs(UnmanagedType.Interface)] Command Command);
        /// <summary>
        /// Here AutoPosition comes before Name, while every other Add method takes AutoPosition
        /// last; positional callers must keep that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command AddCmdOfName(OBTYPE Type, bool AutoPosition, [MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern int IndexOf([MarshalAs(UnmanagedType.Interface)] Command Command);
        /// <summary>
        /// Same VARIANT key as Item at DispId 9; this DispId 0 entry is the one the DefaultMember
        /// attribute points to.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        /// <summary>
        /// Properties of the default interface, with the same DispIds as there.
        /// </summary>
        [DispId(23)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Count, LastCommand, Parent and CurrentAlignment declare a getter only, so they cannot be
        /// assigned from managed code.
        /// </summary>
        [DispId(24)]
        public virtual extern Command LastCommand
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(25)]
        public virtual extern PartProgram Parent
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// CurrentAlignment is typed as a Command, the same type the collection's other members
        /// return.
        /// </summary>
        [DispId(26)]
        public virtual extern Command CurrentAlignment
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
