/*
 * Exposes a late-bound COM collection of Command objects whose Parent is a PartProgram. Callers
 * add commands by OBTYPE, by name or by a creation GUID string, find them by VARIANT
 * name-or-number, index or unique ID, and mark, clear or remove them. ComImport with
 * InterfaceIsIDispatch means the runtime implements none of these members. Each call becomes an
 * IDispatch invoke keyed by its DispId, so a member's DispId, not its position in the interface,
 * decides what the server runs, and changing a DispId changes which server member is called.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    /// <summary>
    /// DefaultMember names _Item, which carries DispId 0, the slot COM treats as an object's
    /// default value. Late-bound callers that index the collection directly therefore reach _Item.
    /// </summary>
    [ComImport]
    [Guid("FCCF1AE8-FA24-11D1-94DC-0060084043B5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("_Item")]
    public interface ICommands
    {
        [DispId(5)]
        bool InsertionPointAfter([MarshalAs(UnmanagedType.Interface)] Command Command);

        [DispId(6)]
        bool MarkAll(bool MarkManual);

        [DispId(7)]
        bool ClearMarked();

        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command Add(OBTYPE Type, bool AutoPosition);

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command FindByUniqueID(int HiPart, int LoPart);

        [DispId(11)]
        bool ClearAllBreakpoints();

        [DispId(14)]
        void RemoveCommandRange(
            [MarshalAs(UnmanagedType.Interface)] Command StartCommand,
            [MarshalAs(UnmanagedType.Interface)] Command EndCommad);

        /// <summary>
        /// The X, Y and Z coordinates travel as BSTR strings rather than doubles, and the result
        /// comes back as a BSTR, not as a Command.
        /// </summary>
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AddConstPointWithValues(
            OBTYPE Type,
            [MarshalAs(UnmanagedType.BStr)] string X,
            [MarshalAs(UnmanagedType.BStr)] string Y,
            [MarshalAs(UnmanagedType.BStr)] string Z,
            bool AutoPosition);

        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command AddDimensionWithValues(
            OBTYPE Type,
            [MarshalAs(UnmanagedType.BStr)] string strRefID,
            [MarshalAs(UnmanagedType.BStr)] string strArrowMult,
            [MarshalAs(UnmanagedType.BStr)] string strStdDev,
            bool AutoPosition);

        /// <summary>
        /// Both PointArray and the result are raw VARIANTs, so the caller must build and unpack
        /// their contents itself; the managed signature checks neither.
        /// </summary>
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AddMultiConstPoints(
            OBTYPE Type,
            [MarshalAs(UnmanagedType.Struct)] object PointArray,
            bool AutoPosition);

        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command AddByCreationGuid(
            [MarshalAs(UnmanagedType.BStr)] string GuidAsString,
            bool AutoPosition);

        [DispId(20)]
        bool SetCurrentCommand([MarshalAs(UnmanagedType.Interface)] Command Command);

        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command AddCmdOfName(
            OBTYPE Type,
            bool AutoPosition,
            [MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(22)]
        int IndexOf([MarshalAs(UnmanagedType.Interface)] Command Command);

        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        /// <summary>
        /// Properties the dispatcher reads and writes. Their DispIds are this interop's own, numbered
        /// on from the highest DispId of the methods: the server's numbers for them are not known here.
        /// </summary>
        [DispId(23)]
        int Count { get; }
        [DispId(24)]
        Command LastCommand { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(25)]
        PartProgram Parent { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(26)]
        Command CurrentAlignment { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
