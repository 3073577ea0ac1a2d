/*
 * Declares COM dispatch interfaces through which managed code works with colour settings, CAD
 * windows and CAD model geometry held by a COM server. Every interface is IDispatch-only, so each
 * call is routed by its DispId number rather than by name or method order. Collection interfaces
 * hand out item objects such as Color, CadWindow and CadPointOnSurface. ICadModel's slicing calls
 * return CadPolyLinesOnSurface, whose entries are then read by index through
 * ICadPolyLinesOnSurface. Geometry crosses the boundary as separate X/Y/Z and I/J/K doubles, with
 * results coming back through out parameters beside a status return.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A single colour entry whose pending edits are either kept with SaveChanges or dropped with
    /// DiscardChanges; the DispIds 10–13 must match the server's type library, or Invoke reaches
    /// the wrong member.
    /// </summary>
    [ComImport, DefaultMember("_Standard"), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("520416B6-026F-45AD-B4F7-4FD732E58CA2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IColor
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void Remove();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void SaveChanges();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void DiscardChanges();
        /// <summary>
        /// Both parameters are ref, so callers must pass initialised variables, and the pair is
        /// passed both in and out; this overload takes two arguments and so does not replace
        /// object.GetType().
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void GetType(ref ulong UID1, ref ulong UID2);
    }

    /// <summary>
    /// Colours are keyed by a pair of 64-bit values (UID1, UID2) rather than by one number, and the
    /// same pair is used by Add, Item, IsAllowed and UsedColor.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("5B072B9E-E710-4D7A-9281-762E6DE2915E")]
    public interface IColors
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color Add(ulong UID1, ulong UID2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color Item(ulong UID1, ulong UID2);
        /// <summary>
        /// Returns an int rather than a bool, so callers should compare against the values the
        /// server defines instead of assuming only 0 and 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        int IsAllowed(ulong UID1, ulong UID2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        int UsedColor(ulong UID1, ulong UID2);
        /// <summary>
        /// Commits or abandons edits at collection level, alongside the per-colour SaveChanges and
        /// DiscardChanges on IColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void SaveChanges();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        void DiscardChanges();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void BuildColortable();
        /// <summary>
        /// DispId 0x10 is 16, continuing the numbering after BuildColortable at 15; colorIndex is a
        /// plain int position into the colour table, not a UID pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        int GetColorTableColor(int colorIndex);
    }

    [ComImport, DefaultMember("_Visible"), Guid("01F079F1-0209-11D2-A88A-482A06000000"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICadWindow
    {
        /// <summary>
        /// Takes a print option value and a rulers flag, and reports the outcome as a bool instead
        /// of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        bool Print(ENUM_CADPRINTOPTIONS Option, bool DrawRulers);
    }

    /// <summary>
    /// Item and _Item take the same string ID; _Item carries DispId 0, the dispatch default-value
    /// slot, which matches DefaultMember("_Item"), so languages that use default members index the
    /// collection directly.
    /// </summary>
    [ComImport, DefaultMember("_Item"), Guid("01F079F4-0209-11D2-A88A-482A06000000"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICadWindows
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CadWindow Item([MarshalAs(UnmanagedType.BStr)] string ID);
        /// <summary>
        /// DispId 0 is the slot that late-bound callers reach when they use the object itself as a
        /// value or indexer; changing it breaks that default indexing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CadWindow _Item([MarshalAs(UnmanagedType.BStr)] string ID);
    }

    /// <summary>
    /// Indexed by an int position; Item at DispId 4 and the default _Item at DispId 0 take the same
    /// argument.
    /// </summary>
    [ComImport, DefaultMember("_Item"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("66A57E07-3E65-4855-86A9-5C09D402F3B8")]
    public interface ICadPolyLinesOnSurface
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CadPolyLineOnSurface Item(int Num);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CadPolyLineOnSurface _Item(int Num);
    }

    /// <summary>
    /// Has the same shape as the polyline collection: an int-indexed Item at DispId 4, with _Item
    /// at DispId 0 as the default member.
    /// </summary>
    [ComImport, DefaultMember("_Item"), Guid("584D132E-E21E-4415-A698-3BBE30E891BD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ICadPointsOnSurface
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CadPointOnSurface Item(int Num);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CadPointOnSurface _Item(int Num);
    }

    /// <summary>
    /// Geometry queries that take points and vectors as separate double components and report
    /// through out parameters, so no structure marshalling is needed across the dispatch boundary.
    /// </summary>
    [ComImport, Guid("708019DD-9211-40D6-AA5B-AACC08814146"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ICadModel
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        bool HighlightElement([MarshalAs(UnmanagedType.BStr)] string Name, bool All);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        bool UnHighlightElement([MarshalAs(UnmanagedType.BStr)] string Name, bool All);
        /// <summary>
        /// The plane is given by an anchor point and an I/J/K vector, with Tolerance passed as the
        /// seventh argument; positional order matters because dispatch arguments are matched by
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CadPolyLinesOnSurface CADSlice(double PlaneAnchorX, double PlaneAnchorY, double PlaneAnchorZ, double PlaneVectorI, double PlaneVectorJ, double PlaneVectorK, double Tolerance);
        /// <summary>
        /// Same plane arguments as CADSlice, preceded by an ENUM_CAD_COLLECTIONS value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CadPolyLinesOnSurface CadCollectionSlice(ENUM_CAD_COLLECTIONS CADType, double PlaneAnchorX, double PlaneAnchorY, double PlaneAnchorZ, double PlaneVectorI, double PlaneVectorJ, double PlaneVectorK, double Tolerance);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        bool ScaleToFit([MarshalAs(UnmanagedType.Interface)] Command Command);
        /// <summary>
        /// Input coordinates and options are marked [In]; the projected point, its vector and a
        /// CadHandle all come back through out parameters, and the ENUM_CAD_RESULT return tells the
        /// caller how to treat them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        ENUM_CAD_RESULT CADProjectPoint([In] double pointX, [In] double pointY, [In] double pointZ, [In] ENUM_CAD_GEOMETRY_FILTER_FLAGS geometryFilterFlags, [In] ENUM_CAD_VECTOR_OPTION vectorOption, [In] ENUM_CAD_SURFACE_BOUNDARY_OPTION surfaceBoundaryOption, out double pProjectPointX, out double pProjectPointY, out double pProjectPointZ, out double pProjectVectorI, out double pProjectVectorJ, out double pProjectVectorK, [MarshalAs(UnmanagedType.Interface)] out CadHandle pCadHandle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CadHandle GetEmptyCadHandle();
        /// <summary>
        /// The line is given as a point plus an I/J/K vector; unlike CADIntersectPlane, this call
        /// adds ENUM_CAD_LINE_INTERSECT_FLAGS after the shared filter, vector and boundary options.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        ENUM_CAD_RESULT CADIntersectLine([In] double linePointX, [In] double linePointY, [In] double linePointZ, [In] double lineVectorI, [In] double lineVectorJ, [In] double lineVectorK, [In] ENUM_CAD_GEOMETRY_FILTER_FLAGS geometryFilterFlags, [In] ENUM_CAD_VECTOR_OPTION vectorOption, [In] ENUM_CAD_SURFACE_BOUNDARY_OPTION surfaceBoundaryOption, [In] ENUM_CAD_LINE_INTERSECT_FLAGS lineIntersectFlags, out double pIntersectPointX, out double pIntersectPointY, out double pIntersectPointZ, out double pIntersectVectorI, out double pIntersectVectorJ, out double pIntersectVectorK, [MarshalAs(UnmanagedType.Interface)] out CadHandle pCadHandle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        ENUM_CAD_RESULT CADIntersectPlane([In] double planePointX, [In] double planePointY, [In] double planePointZ, [In] double PlaneVectorI, [In] double PlaneVectorJ, [In] double PlaneVectorK, [In] ENUM_CAD_GEOMETRY_FILTER_FLAGS geometryFilterFlags, [In] ENUM_CAD_VECTOR_OPTION vectorOption, [In] ENUM_CAD_SURFACE_BOUNDARY_OPTION surfaceBoundaryOption, out double pIntersectPointX, out double pIntersectPointY, out double pIntersectPointZ, out double pIntersectVectorI, out double pIntersectVectorJ, out double pIntersectVectorK, [MarshalAs(UnmanagedType.Interface)] out CadHandle pCadHandle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CADModelFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CADModelFilename();
        /// <summary>
        /// Takes the same seven arguments as CADSlice, followed by projectPoints, sortPolylines,
        /// cutoffDistance and tessellationFactor in that fixed order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CadPolyLinesOnSurface CADSliceEx(double PlaneAnchorX, double PlaneAnchorY, double PlaneAnchorZ, double PlaneVectorI, double PlaneVectorJ, double PlaneVectorK, double Tolerance, bool projectPoints, bool sortPolylines, double cutoffDistance, double tessellationFactor);
        /// <summary>
        /// Extends CadCollectionSlice with the same four trailing arguments that CADSliceEx adds to
        /// CADSlice.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CadPolyLinesOnSurface CadCollectionSliceEx(ENUM_CAD_COLLECTIONS CADType, double PlaneAnchorX, double PlaneAnchorY, double PlaneAnchorZ, double PlaneVectorI, double PlaneVectorJ, double PlaneVectorK, double Tolerance, bool projectPoints, bool sortPolylines, double cutoffDistance, double tessellationFactor);
    }
}
