/*
 * Declares managed wrappers for COM classes that cover a CAD model, collections of points and
 * polylines on surfaces, CAD windows, and colors. Every method is an extern InternalCall stub with
 * no managed body, so the runtime forwards each call to the COM object behind the wrapper. Strings
 * cross as BSTR and object references cross as COM interface pointers. The types link through
 * their return values: the slice methods of CadModelClass return a CadPolyLinesOnSurface, whose
 * Item and _Item return single polylines, and ColorsClass.Add and Item return Color objects keyed
 * by a pair of 64-bit values. No state is held on the managed side, so the COM implementation
 * alone decides how calls such as SaveChanges and DiscardChanges interact.
 */
namespace PCDLRN {
    /// <summary>
    /// ComImport together with the Guid makes this a runtime-callable wrapper, and the Guid is the
    /// CLSID used when the class is instantiated with new. TypeLibType value 2 is
    /// TypeLibTypeFlags.FCanCreate. ClassInterfaceType.None means no class interface is generated,
    /// so clients reach these members only through ICadModel or CadModel.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("98A4E4AB-7F12-42DA-B4CE-3FA85A2E62C0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CadModelClass : ICadModel, PCDLRN.CadModel {
        /// <summary>
        /// The DispId is the dispatch identifier that late-bound callers use. It must match the COM
        /// type, or IDispatch calls reach a different member. Name is marshalled as a BSTR, and the
        /// bool result comes straight from the COM method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool HighlightElement([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, bool All);
        /// <summary>
        /// Has the same signature shape as HighlightElement under a different DispId. A caller that
        /// passes the same Name and All flag to both pairs the calls symmetrically.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(2)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool UnHighlightElement([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, bool All);
        /// <summary>
        /// The plane is given as an anchor point and a direction vector, each as three separate
        /// doubles. The result is returned as a COM interface pointer wrapped in a
        /// CadPolyLinesOnSurface, which is indexed through Item or _Item. Tolerance is passed
        /// through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(3)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.CadPolyLinesOnSurface CADSlice(double PlaneAnchorX, double PlaneAnchorY, double PlaneAnchorZ, double PlaneVectorI, double PlaneVectorJ, double PlaneVectorK, double Tolerance);
        /// <summary>
        /// Takes the same plane and tolerance arguments as CADSlice, plus a leading
        /// ENUM_CAD_COLLECTIONS value that is passed ahead of the geometry arguments. The result
        /// has the same CadPolyLinesOnSurface type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(4)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.CadPolyLinesOnSurface CadCollectionSlice(PCDLRN.ENUM_CAD_COLLECTIONS CADType, double PlaneAnchorX, double PlaneAnchorY, double PlaneAnchorZ, double PlaneVectorI, double PlaneVectorJ, double PlaneVectorK, double Tolerance);
        /// <summary>
        /// The Command argument is marshalled as a COM interface pointer. A managed object passed
        /// here must therefore be a COM-visible Command implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(6)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool ScaleToFit([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.Command Command);
        /// <summary>
        /// All inputs are marked In and are copied only toward the COM side. The projected point,
        /// the vector and a CadHandle come back through out parameters, while the returned
        /// ENUM_CAD_RESULT carries the status. A caller should check that result before trusting
        /// the out values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(7)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern PCDLRN.ENUM_CAD_RESULT CADProjectPoint([global::System.Runtime.InteropServices.InAttribute()] double pointX, [global::System.Runtime.InteropServices.InAttribute()] double pointY, [global::System.Runtime.InteropServices.InAttribute()] double pointZ, [global::System.Runtime.InteropServices.InAttribute()] PCDLRN.ENUM_CAD_GEOMETRY_FILTER_FLAGS geometryFilterFlags, [global::System.Runtime.InteropServices.InAttribute()] PCDLRN.ENUM_CAD_VECTOR_OPTION vectorOption, [global::System.Runtime.InteropServices.InAttribute()] PCDLRN.ENUM_CAD_SURFACE_BOUNDARY_OPTION surfaceBoundaryOption, out double pProjectPointX, out double pProjectPointY, out double pProjectPointZ, out double pProjectVectorI, out double pProjectVectorJ, out double pProjectVectorK, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out PCDLRN.CadHandle pCadHandle);
        /// <summary>
        /// Returns a CadHandle wrapped from a COM interface pointer. This is the same handle type
        /// that the out parameter of CADProjectPoint, CADIntersectLine and CADIntersectPlane
        /// produces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(8)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.CadHandle GetEmptyCadHandle();
        /// <summary>
        /// The line is a point and a direction, each split into three In doubles. It follows the
        /// same filter, vector and boundary options as CADProjectPoint, plus an
        /// ENUM_CAD_LINE_INTERSECT_FLAGS value. The results arrive through the same six out doubles
        /// and CadHandle, with status in the ENUM_CAD_RESULT return.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(9)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern PCDLRN.ENUM_CAD_RESULT CADIntersectLine([global::System.Runtime.InteropServices.InAttribute()] double linePointX, [global::System.Runtime.InteropServices.InAttribute()] double linePointY, [global::System.Runtime.InteropServices.InAttribute()] double linePointZ, [global::System.Runtime.InteropServices.InAttribute()] double lineVectorI, [global::System.Runtime.InteropServices.InAttribute()] double lineVectorJ, [global::System.Runtime.InteropServices.InAttribute()] double lineVectorK, [global::System.Runtime.InteropServices.InAttribute()] PCDLRN.ENUM_CAD_GEOMETRY_FILTER_FLAGS geometryFilterFlags, [global::System.Runtime.InteropServices.InAttribute()] PCDLRN.ENUM_CAD_VECTOR_OPTION vectorOption, [global::System.Runtime.InteropServices.InAttribute()] PCDLRN.ENUM_CAD_SURFACE_BOUNDARY_OPTION surfaceBoundaryOption, [global::System.Runtime.InteropServices.InAttribute()] PCDLRN.ENUM_CAD_LINE_INTERSECT_FLAGS lineIntersectFlags, out double pIntersectPointX, out double pIntersectPointY, out double pIntersectPointZ, out double pIntersectVectorI, out double pIntersectVectorJ, out double pIntersectVectorK, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out PCDLRN.CadHandle pCadHandle);
        /// <summary>
        /// Has the same parameter layout as CADIntersectLine without the line-intersect flags. The
        /// six leading doubles describe a plane's point and vector instead of a line's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(10)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern PCDLRN.ENUM_CAD_RESULT CADIntersectPlane([global::System.Runtime.InteropServices.InAttribute()] double planePointX, [global::System.Runtime.InteropServices.InAttribute()] double planePointY, [global::System.Runtime.InteropServices.InAttribute()] double planePointZ, [global::System.Runtime.InteropServices.InAttribute()] double PlaneVectorI, [global::System.Runtime.InteropServices.InAttribute()] double PlaneVectorJ, [global::System.Runtime.InteropServices.InAttribute()] double PlaneVectorK, [global::System.Runtime.InteropServices.InAttribute()] PCDLRN.ENUM_CAD_GEOMETRY_FILTER_FLAGS geometryFilterFlags, [global::System.Runtime.InteropServices.InAttribute()] PCDLRN.ENUM_CAD_VECTOR_OPTION vectorOption, [global::System.Runtime.InteropServices.InAttribute()] PCDLRN.ENUM_CAD_SURFACE_BOUNDARY_OPTION surfaceBoundaryOption, out double pIntersectPointX, out double pIntersectPointY, out double pIntersectPointZ, out double pIntersectVectorI, out double pIntersectVectorJ, out double pIntersectVectorK, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out PCDLRN.CadHandle pCadHandle);
        /// <summary>
        /// The BSTR result is converted to a managed string. CADModelFilename at DispId 12 has an
        /// identical signature, so the two are told apart only by their dispatch identifiers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(11)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CADModelFile();
        /// <summary>
        /// Returns a BSTR converted to a managed string, like CADModelFile but under a different
        /// DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(12)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CADModelFilename();
        /// <summary>
        /// Extends the CADSlice argument list with two bools and two doubles in a fixed order. With
        /// positional COM calls, swapping projectPoints and sortPolylines, or cutoffDistance and
        /// tessellationFactor, compiles silently but passes the wrong values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(13)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.CadPolyLinesOnSurface CADSliceEx(double PlaneAnchorX, double PlaneAnchorY, double PlaneAnchorZ, double PlaneVectorI, double PlaneVectorJ, double PlaneVectorK, double Tolerance, bool projectPoints, bool sortPolylines, double cutoffDistance, double tessellationFactor);
        /// <summary>
        /// Combines the collection selector of CadCollectionSlice with the four trailing options of
        /// CADSliceEx, in the same order as CADSliceEx.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(14)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.CadPolyLinesOnSurface CadCollectionSliceEx(PCDLRN.ENUM_CAD_COLLECTIONS CADType, double PlaneAnchorX, double PlaneAnchorY, double PlaneAnchorZ, double PlaneVectorI, double PlaneVectorJ, double PlaneVectorK, double Tolerance, bool projectPoints, bool sortPolylines, double cutoffDistance, double tessellationFactor);
    }
}

namespace PCDLRN {
    /// <summary>
    /// The DefaultMember attribute makes _Item the member that reflection and late-bound callers
    /// use when no member is named. Like the other classes here, it exposes only interface-based
    /// access.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("9CA26F44-7387-42A5-9942-D2A513FE7F34")]
    [global::System.Reflection.DefaultMemberAttribute("_Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CadPointsOnSurfaceClass : ICadPointsOnSurface, PCDLRN.CadPointsOnSurface {
        /// <summary>
        /// Takes an int index and returns a CadPointOnSurface interface pointer. The COM object
        /// decides the valid range and where indexing starts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(4)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.CadPointOnSurface Item(int Num);
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member under IDispatch. It takes the same int and
        /// returns the same type as Item at DispId 4, so late-bound code that calls the object with
        /// an index lands here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(0)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.CadPointOnSurface _Item(int Num);
    }
}

namespace PCDLRN {
    /// <summary>
    /// Collection wrapper returned by the slice methods of CadModelClass. _Item is the default
    /// member, as in CadPointsOnSurfaceClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("4DFB7CFF-B31A-4FEF-AA85-8F2A40AA9916")]
    [global::System.Reflection.DefaultMemberAttribute("_Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CadPolyLinesOnSurfaceClass : ICadPolyLinesOnSurface, PCDLRN.CadPolyLinesOnSurface {
        /// <summary>
        /// Returns one polyline of the slice result as a CadPolyLineOnSurface interface pointer.
        /// The int index is passed through unchecked on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(4)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.CadPolyLineOnSurface Item(int Num);
        /// <summary>
        /// As the DISPID_VALUE member, this is the default indexed access for late-bound callers.
        /// It has the same argument and return type as Item.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(0)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.CadPolyLineOnSurface _Item(int Num);
    }
}

namespace PCDLRN {
    /// <summary>
    /// The DefaultMember attribute names _Visible. Late-bound and reflection-based default access
    /// on a CadWindowClass resolves to that name.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("01F079F3-0209-11D2-A88A-482A06000000")]
    [global::System.Reflection.DefaultMemberAttribute("_Visible")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CadWindowClass : ICadWindow, PCDLRN.CadWindow {
        /// <summary>
        /// The ENUM_CADPRINTOPTIONS value and the DrawRulers flag are passed by value. The bool
        /// result reports the outcome from the COM side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(8)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool Print(PCDLRN.ENUM_CADPRINTOPTIONS Option, bool DrawRulers);
    }
}

namespace PCDLRN {
    /// <summary>
    /// Collection of CadWindow objects keyed by a string rather than an int, with _Item as its
    /// default member.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("01F079F6-0209-11D2-A88A-482A06000000")]
    [global::System.Reflection.DefaultMemberAttribute("_Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CadWindowsClass : ICadWindows, PCDLRN.CadWindows {
        /// <summary>
        /// ID is marshalled as a BSTR. Lookup is done entirely by the COM object, which returns the
        /// match as a CadWindow interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(5)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.CadWindow Item([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        /// <summary>
        /// At DISPID_VALUE, this is what late-bound code reaches when it indexes the collection
        /// with a string ID. It mirrors Item.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(0)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.CadWindow _Item([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
    }
}

namespace PCDLRN {
    /// <summary>
    /// Wrapper for a single color entry, obtained from ColorsClass.Add or Item. The DefaultMember
    /// attribute names _Standard for late-bound default access.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("28296353-4639-4821-A5C6-50D4873AF1FE")]
    [global::System.Reflection.DefaultMemberAttribute("_Standard")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ColorClass : IColor, PCDLRN.Color {
        /// <summary>
        /// Takes no arguments and returns nothing. Any failure can only surface through the COM
        /// error path, not through a return value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(10)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Remove();
        /// <summary>
        /// SaveChanges and DiscardChanges take no arguments. Which edits each one affects is
        /// decided by the COM object, not by this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(11)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void SaveChanges();
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(12)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void DiscardChanges();
        /// <summary>
        /// Both UID values are passed by ref, so the COM side can write them back into the caller's
        /// variables. This overloads object.GetType() rather than hiding it, because the parameter
        /// list differs, so a call with no arguments still returns the System.Type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(13)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void GetType(ref ulong UID1, ref ulong UID2);
    }
}

namespace PCDLRN {
    /// <summary>
    /// Collection of colors addressed by a pair of 64-bit identifiers. The same UID1 and UID2 pair
    /// is used by Add, Item, IsAllowed and UsedColor.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C4807BAF-D1FC-4D9A-AAF7-6C733B904E29")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ColorsClass : IColors, PCDLRN.Colors {
        /// <summary>
        /// Both identifiers are passed by value as ulong. The new entry returns as a Color
        /// interface pointer, on which SaveChanges or DiscardChanges can then be called.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(9)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.Color Add(ulong UID1, ulong UID2);
        /// <summary>
        /// Unlike the other collections here, this Item takes two ulong keys instead of one index.
        /// The class has no DispId 0 member among those shown.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(10)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.Color Item(ulong UID1, ulong UID2);
        /// <summary>
        /// Returns an int rather than a bool, so callers compare the value the COM side defines. It
        /// takes the same key pair as Add and Item.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(11)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern int IsAllowed(ulong UID1, ulong UID2);
        /// <summary>
        /// Same key pair and int result as IsAllowed, but under a separate dispatch identifier.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(12)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern int UsedColor(ulong UID1, ulong UID2);
        /// <summary>
        /// This SaveChanges, and DiscardChanges below it, act at collection level. ColorClass has
        /// its own pair under different DispIds, so calls on a Color and on Colors reach different
        /// COM methods.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(13)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void SaveChanges();
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(14)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void DiscardChanges();
        /// <summary>
        /// Takes no arguments and returns nothing. Its effect is visible only through later calls
        /// such as GetColorTableColor.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(15)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void BuildColortable();
        /// <summary>
        /// Maps an int index to an int color value. Both the valid index range and the encoding of
        /// the returned int are defined by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(((int)(16)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern int GetColorTableColor(int colorIndex);
    }
}
