/*
 * Wraps a COM object for one feature command, so that managed code can read and write its
 * geometry, its hits and its list of input features. The runtime forwards every call to the COM
 * object, which holds all the state; this class keeps none. Most methods return a bool flag. Read
 * methods either return a PointData or an object, or write into ref arguments. The FDATA_DATASET,
 * FDATA_COORDSYS, workplane and data-type enums choose which dataset, frame and quantity each call
 * touches.
 */
namespace PCDLRN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    //===CoClass: FeatCmdClass
    //===Parent: IFeatCmd
    //===Local: FeatCmd
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EB3ECBD9-0B76-11D2-94F0-0060084043B5")]
    public class FeatCmdClass : IFeatCmd, FeatCmd
    {
        /// <summary>
        /// GenerateHits, CountHits and CalculateNominals take no arguments, so they act only on
        /// what the COM object already holds for this command.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(58)]
        public virtual extern bool GenerateHits();
        
        /// <summary>
        /// PointData is passed by reference, so the COM object can hand back a different object in
        /// the caller's variable. PutData has the same parameter list, so a caller can read with
        /// GetData and write back with PutData using the same dataset, frame, alignment ID and
        /// workplane.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(59)]
        public virtual extern bool GetData([MarshalAs(UnmanagedType.Interface)] ref PointData PointData, FDATA_TYPES DataType, FDATA_DATASET TheoMeas, FDATA_COORDSYS CoordSystem, [MarshalAs(UnmanagedType.BStr)] string AlignID, ENUM_PLANE_TYPE Workplane);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)]
        public virtual extern bool PutData([MarshalAs(UnmanagedType.Interface)] ref PointData Data, FDATA_TYPES DataType, FDATA_DATASET TheoMeas, FDATA_COORDSYS CoordSystem, [MarshalAs(UnmanagedType.BStr)] string AlignID, ENUM_PLANE_TYPE Workplane);
        
        /// <summary>
        /// SetInputFeat takes an ID and an index, AddInputFeat takes only an ID, and
        /// RemoveInputFeat takes only an index. GetInputID reads an ID back by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(61)]
        public virtual extern bool SetInputFeat([MarshalAs(UnmanagedType.BStr)] string ID, int index);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(62)]
        public virtual extern bool RemoveInputFeat(int index);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(63)]
        public virtual extern bool AddInputFeat([MarshalAs(UnmanagedType.BStr)] string ID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInputID(int index);
        
        /// <summary>
        /// Alignment and Workplane are optional in this method only; leaving them out passes the
        /// defaults shown, with PLANE_TOP as the workplane. GetSampleHit takes the same six
        /// arguments but none of them is optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(65)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PointData GetHit(int index, FHITDATA_TYPES DataType, FDATA_DATASET MeasOrTheo, FDATA_COORDSYS CoordSystem, [MarshalAs(UnmanagedType.BStr)] string Alignment = "", ENUM_PLANE_TYPE Workplane = ENUM_PLANE_TYPE.PLANE_TOP);
        
        /// <summary>
        /// The ref doubles let the COM object write the three components back into the caller's
        /// variables, while PutVector and PutPoint take them by value. FVECTOR_TYPES and
        /// FPOINT_TYPES numbers repeat the matching FDATA_TYPES numbers; for example,
        /// FVECTOR_SURFACE_VECTOR and FDATA_SURFACE_VECTOR are both 19.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(66)]
        public virtual extern bool GetVector(FVECTOR_TYPES VectorType, FDATA_DATASET TheoMeas, ref double I, ref double J, ref double K);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(67)]
        public virtual extern bool GetPoint(FPOINT_TYPES PointType, FDATA_DATASET TheoMeas, ref double X, ref double Y, ref double Z);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(68)]
        public virtual extern bool PutVector(FVECTOR_TYPES VectorType, FDATA_DATASET TheoMeas, double I, double J, double K);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(69)]
        public virtual extern bool PutPoint(FPOINT_TYPES PointType, FDATA_DATASET TheoMeas, double X, double Y, double Z);
        
        /// <summary>
        /// Two vectors travel together as six components, the first vector's I, J and K and then
        /// the second's, in both the get form and the put form.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)]
        public virtual extern bool GetSurfaceVectors(FDATA_DATASET TheoMeas, ref double I1, ref double J1, ref double K1, ref double I2, ref double J2, ref double K2);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(71)]
        public virtual extern bool PutSurfaceVectors(FDATA_DATASET TheoMeas, double I1, double J1, double K1, double I2, double J2, double K2);
        
        /// <summary>
        /// Offsets are addressed by an int index, in the same way as the input-feature calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(72)]
        public virtual extern double GetInputOffset(int index);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(73)]
        public virtual extern bool SetInputOffset(int index, double Offset);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(74)]
        public virtual extern bool CalculateNominals();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(75)]
        public virtual extern bool CountHits();
        
        /// <summary>
        /// SetHit2 puts frame, alignment and workplane ahead of the coordinates, and SetHit leaves
        /// them out. The three doubles come last in both, so the argument order has to be kept
        /// exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(89)]
        public virtual extern bool SetHit(int index, FHITDATA_TYPES DataType, FDATA_DATASET MeasOrTheo, double X, double Y, double Z);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(90)]
        public virtual extern bool SetHit2(int index, FHITDATA_TYPES DataType, FDATA_DATASET MeasOrTheo, FDATA_COORDSYS CoordSystem, [MarshalAs(UnmanagedType.BStr)] string Alignment, ENUM_PLANE_TYPE Workplane, double X, double Y, double Z);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(91)]
        public virtual extern bool Evaluate(EVALUATION_TYPES MeasNominal);

        /// <summary>
        /// T is written back through the reference; the bool return value is separate from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(93)]
        public virtual extern bool GetHitTValue(int index, ref double T);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(99)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PointData GetSampleHit(int index, FHITDATA_TYPES DataType, FDATA_DATASET MeasOrTheo, FDATA_COORDSYS CoordSystem, [MarshalAs(UnmanagedType.BStr)] string Alignment, ENUM_PLANE_TYPE Workplane);
        
        /// <summary>
        /// Takes two indexes, CircMove_Index first and Move_index second, followed by the same
        /// frame, alignment and workplane selectors that GetHit takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PointData GetCircMoveItem(int CircMove_Index, int Move_index, FDATA_COORDSYS CoordSystem, [MarshalAs(UnmanagedType.BStr)] string Alignment, ENUM_PLANE_TYPE Workplane);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(101)]
        public virtual extern double GetFormError();
        
        /// <summary>
        /// The result is marshalled as a VARIANT, so its run-time type depends on what the COM
        /// object puts into it and callers must inspect or cast it. AddInputFeatures likewise
        /// passes its IDs as a VARIANT and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(102)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPoints(FHITDATA_TYPES DataType, FDATA_DATASET MeasOrTheo, FDATA_COORDSYS CoordSystem, [MarshalAs(UnmanagedType.BStr)] string Alignment, ENUM_PLANE_TYPE Workplane);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(103)]
        public virtual extern int AddInputFeatures([MarshalAs(UnmanagedType.Struct)] object IDs);
        /// <summary>
        /// Properties of the default interface, with the same DispIds as there.
        /// </summary>
        [DispId(104)]
        public virtual extern int NumHits
        {
            // Only a getter is declared, so NumHits is read-only from managed code. Unlike the
            // methods it has no MethodCodeType, but it is still an extern call into the COM
            // object.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
    }
}
