/*
 * Declares a dispatch-only COM interface through which managed code drives an external COM object.
 * It has no managed implementation: ComImport marks it as defined on the COM side, so callers get
 * it by casting a runtime callable wrapper for that object to this type. Each of the 98 members
 * carries a DispId from 1 to 98 in declaration order. That number is what the runtime sends in
 * each IDispatch call, so it must stay matched to the COM object. Strings cross as BSTRs, object
 * parameters as VARIANTs, and FeatData, PointData and DimData arguments as interface pointers.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDispatchable together with InterfaceIsIDispatch makes every call late-bound: the runtime
    /// routes each member through IDispatch::Invoke with its DispId, not through a vtable slot.
    /// Reordering the members therefore changes nothing, while editing a DispId sends calls to a
    /// different member on the COM object. The Guid is the interface identifier the runtime
    /// associates with this type, and changing it breaks the match with the COM side.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("F8513E17-EAC0-11D1-94C3-0060084043B5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOldBasic
    {
        
        /// <summary>
        /// The point travels as three separate doubles, each as a VT_R8 VARIANT. StartScan has an
        /// int num_bnd_pnts parameter, but nothing in this interface ties that count to the number
        /// of calls made here, so any match between them is kept by the caller or the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void AddBoundaryPoint(double X, double Y, double Z);
        
        /// <summary>
        /// ID is marshaled as a BSTR by value, so the caller's string is never replaced. The three
        /// offsets are passed as loose doubles rather than as a PointData, so their meaning comes
        /// only from position: off1, off2, off3 in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void AddFeature([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, double off1, double off2, double off3);
        
        /// <summary>
        /// AddLevelFeat, AddOriginFeat and AddRotateFeat share one shape: a single by-value BSTR ID
        /// and a void result. Nothing in their signatures reports whether the ID matched anything
        /// on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void AddLevelFeat([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void AddOriginFeat([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void AddRotateFeat([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        
        /// <summary>
        /// num_inputs is a plain int, so zero or negative counts compile and are passed through
        /// unchanged. Workplane is an enum and crosses as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void BestFit2D(int num_inputs, PCDLRN.WPLANETYPE Workplane);
        
        /// <summary>
        /// Same count argument as BestFit2D but with no plane parameter, which is the only
        /// difference between the two signatures.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void BestFit3D(int num_inputs);
        
        /// <summary>
        /// Both names cross as BSTRs. Moved is a PCDYESNO enum rather than a bool, so the COM
        /// object receives the enum's integer value, not a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void Calibrate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sphere, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string tool, PCDLRN.PCDYESNO Moved);
        
        /// <summary>
        /// catch_error is passed by ref, so it goes out as a by-reference VT_I4, and whatever value
        /// the COM object leaves there is copied back into the caller's variable when the call
        /// returns. C# requires that variable to be definitely assigned before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void CatchMotionError(PCDLRN.CATCHTYPE tog, ref int catch_error);
        
        /// <summary>
        /// Check, PreHit and Retract each take one double named DISTANCE and return nothing. The
        /// declaration fixes no unit or range, so zero or negative values reach the COM object as
        /// given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void Check(double DISTANCE);
        
        /// <summary>
        /// Arguments form two plane/value pairs read by position, (plane1, val1) then (plane2,
        /// val2). Swapping only the doubles attaches each value to the other plane, and the
        /// compiler cannot catch it because both are double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void ClearPlane(PCDLRN.WPLANETYPE plane1, double val1, PCDLRN.WPLANETYPE plane2, double val2);
        
        /// <summary>
        /// Column132, GapOnly, ProbeComp, RetroOnly and SetSlaveMode each take only a PCDONOFF
        /// toggle instead of a bool, so the integer of the enum member is what crosses to the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Column132(PCDLRN.PCDONOFF tog);
        
        /// <summary>
        /// The string parameter has the same name as the method, which C# allows because parameter
        /// and method names live in different scopes. ctype crosses as its enum integer and the
        /// text as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void Comment(PCDLRN.PCDCOMMENT ctype, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Comment);
        
        /// <summary>
        /// ID is a ref BSTR: the caller's string goes in, and whatever string the COM object sets
        /// replaces the caller's variable on return. C# therefore needs the variable assigned
        /// before the call. ftype selects the kind through its enum integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void CreateID([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ID, PCDLRN.CREATEIDTYPE ftype);
        
        /// <summary>
        /// DefaultAxes and DefaultHits take no arguments and return nothing, so any effect exists
        /// only in state held by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void DefaultAxes();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void DefaultHits();
        
        /// <summary>
        /// After flags come six heading slots, all of the same DIMFORMATTYPE, filled strictly by
        /// position heading1 through heading6. Argument order is the only thing that assigns a
        /// value to a slot, and transposing two compiles without complaint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void DimFormat(PCDLRN.DIMFORMATFLAG flags, PCDLRN.DIMFORMATTYPE heading1, PCDLRN.DIMFORMATTYPE heading2, PCDLRN.DIMFORMATTYPE heading3, PCDLRN.DIMFORMATTYPE heading4, PCDLRN.DIMFORMATTYPE heading5, PCDLRN.DIMFORMATTYPE heading6);
        
        /// <summary>
        /// EndAlign, EndDim, EndFeature, EndGetFeatPoint and EndScan take no arguments and carry no
        /// ID. Whatever they act on must come from state the COM object already holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void EndAlign();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void EndDim();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void EndFeature();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void EndGetFeatPoint();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void EndScan();
        
        /// <summary>
        /// Two alignment IDs passed by value as BSTRs. Because both are strings, the compiler does
        /// not notice them being swapped, so align1 and align2 are told apart only by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void EquateAlign([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string align1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string align2);
        
        /// <summary>
        /// pnt_tol is a double after the BSTR ID. There is no return value, so nothing comes back
        /// to the caller from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void Feature([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, double pnt_tol);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void GapOnly(PCDLRN.PCDONOFF tog);
        
        /// <summary>
        /// Six doubles: a position X, Y, Z followed by an I, J, K triple, each sent as VT_R8.
        /// Nothing here normalises the triple, so (0, 0, 2) reaches the COM object as (0, 0, 2).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void Hit(double X, double Y, double Z, double I, double J, double K);
        
        /// <summary>
        /// Unlike CatchMotionError, the toggle is a plain int, not an enum and not by ref. Any
        /// integer is accepted at compile time, and no value is written back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void IgnoreMotionError(int tog);
        
        /// <summary>
        /// pnt_tol is a double and flags an ITERATEFLAGS enum that crosses as its integer. There is
        /// no result to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void Iterate(double pnt_tol, PCDLRN.ITERATEFLAGS flags);
        
        /// <summary>
        /// Level and Rotate take WAXISTYPE axes, while Translate and TranslateOffset take
        /// PAXISTYPE. The two enums are distinct types, so C# rejects passing one where the other
        /// is declared unless it is cast explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void Level(PCDLRN.WAXISTYPE AXIS, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string feat);
        
        /// <summary>
        /// The probe name is a by-value BSTR and the call returns nothing, so the caller gets no
        /// value indicating which probe is active. GetProbeRadius and GetProbeOffsets are the
        /// read-side members of this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void LoadProbe([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string probe);
        
        /// <summary>
        /// The parameter shares the method's name. DCCMODE is also the type of StartScan's Mode
        /// argument, so the same enum values apply to both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void Mode(PCDLRN.DCCMODE Mode);
        
        /// <summary>
        /// The three coordinates sit between two enums, MOVETYPE first and MOVEDIRECTION last.
        /// Because the enum types differ, passing tog and Direction in the wrong order fails to
        /// compile, unlike the doubles between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void Move(PCDLRN.MOVETYPE tog, double X, double Y, double Z, PCDLRN.MOVEDIRECTION Direction);
        
        /// <summary>
        /// MoveSpeed and Touchspeed take a double named percent with no bounds in the declaration,
        /// so 150.0 or -5.0 compiles and is sent unchanged as VT_R8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void MoveSpeed(double percent);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void PreHit(double DISTANCE);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void ProbeComp(PCDLRN.PCDONOFF tog);
        
        /// <summary>
        /// RecallEx takes a recall ID plus a file name, and RecallIn takes only the ID. All strings
        /// are by-value BSTRs, so neither call can hand back a changed name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void RecallEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string recallID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fname);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void RecallIn([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string recallID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void Retract(double DISTANCE);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void RetroOnly(PCDLRN.PCDONOFF tog);
        
        /// <summary>
        /// axis1 and axis2 are both WAXISTYPE and sit on either side of the feature ID. Transposing
        /// them is not a compile error, so they are told apart only by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void Rotate(PCDLRN.WAXISTYPE axis1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string feat, PCDLRN.WAXISTYPE axis2);
        
        /// <summary>
        /// Two feature IDs followed by two axes. As with Rotate, same-typed neighbours (Feat1/Feat2
        /// and axis1/axis2) can be swapped without any compiler warning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void RotateCircle([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Feat1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Feat2, PCDLRN.WAXISTYPE axis1, PCDLRN.WAXISTYPE axis2);
        
        /// <summary>
        /// RotateOffset pairs its double with a WAXISTYPE, while TranslateOffset pairs it with a
        /// PAXISTYPE. Each offset method accepts only its own axis enum without a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void RotateOffset(double Offset, PCDLRN.WAXISTYPE AXIS);
        
        /// <summary>
        /// Both AlignID and fname are by-value BSTRs. The pair mirrors RecallEx's ID-plus-file
        /// shape, but nothing in the types links an ID saved here to one recalled there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        void SaveAlign([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AlignID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fname);
        
        /// <summary>
        /// All twelve parameters are optional VARIANTs marshaled from object. In C# any of them may
        /// be omitted, and the runtime then sends Type.Missing, which COM sees as an absent
        /// argument, not zero. The VARIANT type follows the boxed value: 3 goes as VT_I4 and 3.0 as
        /// VT_R8, so the call site decides what the COM object receives. Named arguments set only
        /// some values; SetAutoParams(Depth: 2.0) fills one slot and leaves eleven missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void SetAutoParams([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object INIT_HITS, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object PERM_HITS, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Depth, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Height, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object wdth, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Radius, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Spacer, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Indent, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Thickness, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DISTANCE, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object major, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object minor);
        
        /// <summary>
        /// index picks the slot through an AUTOVECTORTYPES enum, and the I, J, K components are
        /// doubles passed as given, with no normalisation here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void SetAutoVector(PCDLRN.AUTOVECTORTYPES index, double I, double J, double K);
        
        /// <summary>
        /// dtype is required and positional, while nom, plus_tol, minus_tol and multiplier are
        /// optional VARIANTs. For example, SetNoms(t, plus_tol: 0.1) sends t, a missing nom, 0.1 as
        /// VT_R8, and two missing values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        void SetNoms(PCDLRN.DIMAXISTYPE dtype, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object nom, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object plus_tol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object minus_tol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object multiplier);
        
        /// <summary>
        /// Location, Draft and Filemode are enums, each crossing as an integer. ExtNum is a plain
        /// int, so its range is not limited by any enum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void SetPrintOptions(PCDLRN.PCDPRINTLOC Location, PCDLRN.PCDONOFF Draft, PCDLRN.PCDPRINTFILEMODE Filemode, int ExtNum);
        
        /// <summary>
        /// SetProgramOption and SetProgramValue take WPROGOPTIONSTYPE and WPROGVALUESTYPE
        /// selectors, whereas GetProgramOption and GetProgramValue take RPROGOPTIONSTYPE and
        /// RPROGVALUESTYPE. A selector of one family cannot be passed to the other without a cast.
        /// Here the option is set with a PCDONOFF, but it is read back as a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        void SetProgramOption(PCDLRN.WPROGOPTIONSTYPE opt, PCDLRN.PCDONOFF tog);
        
        /// <summary>
        /// val is a double. GetProgramValue also returns a double, but through a different selector
        /// enum, so a round trip needs a matching member in each enum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        void SetProgramValue(PCDLRN.WPROGVALUESTYPE opt, double val);
        
        /// <summary>
        /// Takes a single PCDREPORTSETTINGS value, which crosses as its integer. If combined
        /// settings are wanted, they have to be merged into that one value at the call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void SetReportOptions(PCDLRN.PCDREPORTSETTINGS opt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void SetSlaveMode(PCDLRN.PCDONOFF tog);
        
        /// <summary>
        /// Fourteen optional VARIANTs, X through end_angle2, follow the same rules as
        /// SetAutoParams. Omitted ones go as missing arguments, and each given one keeps its boxed
        /// type. SetTheos(diam: 10.0) sends only diam, as VT_R8; SetTheos(diam: 10) sends it as
        /// VT_I4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void SetTheos([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object X, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Z, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object I, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object J, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object K, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object diam, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Length, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Angle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object small_diam, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object start_angle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object end_angle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object start_angle2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object end_angle2);
        
        /// <summary>
        /// Mode is a plain int here, not the DCCMODE enum that Mode and StartScan use, so any
        /// integer compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void SetRMeasMode(int Mode);
        
        /// <summary>
        /// All seven arguments are required. INIT_HITS and PERM_HITS are ints here, while
        /// SetAutoParams takes its same-named arguments as optional VARIANTs. Spacer, Depth and
        /// Indent are adjacent doubles, read only by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void SetScanHitParams(PCDLRN.PCDSCANHITTYPE htype, int INIT_HITS, int PERM_HITS, double Spacer, double Depth, double Indent, PCDLRN.PCDSCANHITFLAG flags);
        
        /// <summary>
        /// I, J and K are ints, unlike the doubles of SetScanVectors. A C# double component must
        /// therefore be cast explicitly, and the cast truncates toward zero: 0.707 becomes 0 and
        /// -1.0 becomes -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void SetScanHitVectors(PCDLRN.PCDSCANVECTORSURF Vector, int I, int J, int K);
        
        /// <summary>
        /// Eleven positional arguments, nine of them doubles, with PAXISTYPE axes in the second and
        /// tenth positions. The max/min pairs for increment and angle are adjacent doubles, so
        /// swapping them compiles and is sent as written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        void SetScanParams(double incr, PCDLRN.PAXISTYPE AXIS, double max_incr, double min_incr, double MAX_ANGLE, double MIN_ANGLE, double delta, double DISTANCE, double incr2, PCDLRN.PAXISTYPE axis2, double surf_thickness);
        
        /// <summary>
        /// Vector picks the slot through PCDSCANVECTOR, and I, J, K go as doubles without
        /// normalisation or truncation, in contrast to SetScanHitVectors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        void SetScanVectors(PCDLRN.PCDSCANVECTOR Vector, double I, double J, double K);
        
        /// <summary>
        /// show is a plain int rather than a PCDONOFF or bool, so the COM object receives the exact
        /// integer the caller passes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        void ShowXYZWindow(int show);
        
        /// <summary>
        /// ID and recallID are both by-value BSTRs read by position. Neither can be written back,
        /// so nothing is returned from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        void StartAlign([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string recallID);
        
        /// <summary>
        /// Nine required arguments, including three feature ID strings. Feat2 and Feat3 carry no
        /// Optional attribute, so C# needs a value for each. Length and Angle are adjacent doubles,
        /// and flags comes last as its enum integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        void StartDim(PCDLRN.PCDDIMTYPES dtype, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Feat1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Feat2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Feat3, PCDLRN.PAXISTYPE AXIS, double Length, double Angle, PCDLRN.PCDSTARTDIMFLAGS flags);
        
        /// <summary>
        /// hits, rows and inputs are three adjacent ints read by position, so transposing them
        /// compiles. ID and RefID are by-value BSTRs, and RefPlane is a WPLANETYPE as in BestFit2D.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        void StartFeature(PCDLRN.PCDSTARTFEATTYPES ftype, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string RefID, int hits, int rows, int inputs, PCDLRN.PCDSTARTFEATFLAGS flags, PCDLRN.WPLANETYPE RefPlane);
        
        /// <summary>
        /// After the BSTR ID come six enums and an int. Since each enum has its own type, most
        /// misorderings fail to compile, but num_bnd_pnts is a plain int with no link to the number
        /// of AddBoundaryPoint calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        void StartScan([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, PCDLRN.DCCMODE Mode, PCDLRN.PCDSTARTSCANTYPES stype, PCDLRN.PCDSCANDIR1 dir1, PCDLRN.PCDSCANDIR2 dir2, PCDLRN.PCDSCANTECHNIQUE technique, int num_bnd_pnts, PCDLRN.PCDSTARTSCANFLAGS flags);
        
        /// <summary>
        /// dbase_dir is a by-value BSTR, followed by three adjacent ints read_lock, write_lock and
        /// mem_page. They are told apart only by position, and tog and flags cross as enum
        /// integers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        void Stats(PCDLRN.PCDONOFF tog, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dbase_dir, int read_lock, int write_lock, int mem_page, PCDLRN.PCDSTATSFLAGS flags);
        
        /// <summary>
        /// The string parameter shares the method's name. I, J, K and Angle are four doubles in a
        /// row, so Angle is recognised only by being last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        void Tip([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Tip, double I, double J, double K, double Angle);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        void Touchspeed(double percent);
        
        /// <summary>
        /// field is a by-value BSTR, and nothing is returned to confirm it was used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        void Trace([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string field);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        void Translate(PCDLRN.PAXISTYPE AXIS, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string feat);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        void TranslateOffset(double Offset, PCDLRN.PAXISTYPE AXIS);
        
        /// <summary>
        /// ArcCos and ArcSin return their result as the method's double. The declaration checks no
        /// domain for X, so what a value outside -1 to 1 yields is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        double ArcCos(double X);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        double ArcSin(double X);
        
        /// <summary>
        /// OpenCommConnection, ReadCommBlock, WriteCommBlock and CloseCommConnection all take an
        /// int port as their first argument. The integer is the only thing linking these calls;
        /// each returns an int status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        int CloseCommConnection(int port);
        
        /// <summary>
        /// Unlike Roundness and Straitness, out_zone is passed here by value. Any change the COM
        /// object makes to it is not seen by the caller, so the int return is the only result this
        /// call hands back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        int Flatness([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, double out_zone);
        
        /// <summary>
        /// Takes no arguments and returns an int, so any count or flag it reports reflects state
        /// already held by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        int GetDimOutTol();
        
        /// <summary>
        /// ID is a ref BSTR, so the string the COM object sets comes back in the caller's variable,
        /// while the int return carries a separate result. index and Type select what is looked up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        int GetFeatID(int index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ID, PCDLRN.GETIDTYPE Type);
        
        /// <summary>
        /// The ID goes in as a by-value BSTR, and the only result is the int return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        int GetFeature([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        int GetPH9Status();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        double GetProbeRadius();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        int GetProgramOption(PCDLRN.RPROGOPTIONSTYPE opt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        double GetProgramValue(PCDLRN.RPROGVALUESTYPE opt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        double GetTopMachineSpeed();
        
        /// <summary>
        /// GetType(string) overloads object.GetType() rather than hiding it, because the signatures
        /// differ. iface.GetType("F1") goes to the COM object with DispId 81, while iface.GetType()
        /// with no argument is the CLR's own method returning a System.Type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        int GetType([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        
        /// <summary>
        /// Returns a plain int, not an enum, so the caller interprets the number itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        int GetUnits();
        
        /// <summary>
        /// port is an int, and each of the five line settings is a separate enum crossing as its
        /// integer. Since each enum is its own type, passing them out of order fails to compile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        int OpenCommConnection(int port, PCDLRN.PCDBAUD baud, PCDLRN.PCDPARITY parity, PCDLRN.PCDDATABITS Data, PCDLRN.PCDSTOPBITS stop, PCDLRN.PCDHANDSHAKE flow);
        
        /// <summary>
        /// buffer is a ref BSTR, so the string the COM object places there replaces the caller's
        /// variable on return. Count is a separate int that the declaration does not relate to the
        /// string's length, and the int return comes back alongside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        int ReadCommBlock(int port, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string buffer, int Count);
        
        /// <summary>
        /// Roundness and Straitness pass out_zone by ref, so it goes out as a by-reference VT_R8
        /// and the COM object's value is copied into the caller's double on return, next to the int
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        int Roundness([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, ref double out_zone);
        
        /// <summary>
        /// Returns an int while taking a by-value BSTR ID and two enums. The ref PointData filled
        /// by GetFeatPoint, together with the index it takes, is the shown way to read points out
        /// one at a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        int StartGetFeatPoint([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, PCDLRN.PCDMEASTHEO dtype, PCDLRN.PCDGETPOINTSTYPES XYZ);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        int Straitness([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, ref double out_zone);
        
        /// <summary>
        /// Takes the plane as a WPLANETYPE enum and returns an int, unlike the void setters in this
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        int Workplane(PCDLRN.WPLANETYPE plane);
        
        /// <summary>
        /// buffer is passed by value and Count separately. For a 10-character string with Count 4,
        /// both values reach the COM object as given, because nothing here trims the string to
        /// Count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        int WriteCommBlock(int port, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string buffer, int Count);
        
        /// <summary>
        /// buffer is an interface pointer passed by value: the COM object can set properties on the
        /// caller's FeatData through it but cannot replace the caller's reference. dtype, XYZ and
        /// IJK are enums that pick what is copied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        void GetFeatData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.FeatData buffer, PCDLRN.PCDMEASTHEO dtype, PCDLRN.XYZTYPES XYZ, PCDLRN.IJKTYPES IJK);
        
        /// <summary>
        /// Here buffer is passed by ref, unlike GetFeatData, so the caller's variable must be
        /// assigned before the call and may point to a different FeatData object afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        void PutFeatData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.FeatData buffer, PCDLRN.PCDMEASTHEO dtype, PCDLRN.XYZTYPES XYZ, PCDLRN.IJKTYPES IJK);
        
        /// <summary>
        /// buffer is a ref interface pointer filled for the given index, and the int return comes
        /// back separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        int GetFeatPoint([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.PointData buffer, int index);
        
        /// <summary>
        /// buffer is a ref PointData interface, so the caller must supply an assigned reference,
        /// which the COM object may use or replace on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        void GetProbeOffsets([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.PointData buffer);
        
        /// <summary>
        /// in_vect is a ref PointData, and out_max, out_min and out_ave are ref doubles, each
        /// copied back on return. The int return comes back alongside these three values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        int MaxMinAve([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.PointData in_vect, ref double out_max, ref double out_min, ref double out_ave);
        
        /// <summary>
        /// The datum position and direction come in as two ref PointData interfaces, and out_zone
        /// is a ref double copied back on return next to the int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        int RunOut([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.PointData in_datumxyz, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.PointData in_datumijk, ref double out_zone);
        
        /// <summary>
        /// buffer is a ref DimData interface and dtype selects which axis is read, so several calls
        /// with different dtype values can fill the same buffer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        void GetDimData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.DimData buffer, PCDLRN.DIMAXISTYPE dtype);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Like every member here, it goes through
        /// IDispatch::Invoke, so the managed caller's thread is in that call until Invoke returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        void Wait();
        
        /// <summary>
        /// seconds is a float, sent as VT_R4 rather than the VT_R8 of the other numeric arguments.
        /// A C# double must be cast, so 0.1 becomes the nearest single-precision value, about
        /// 0.100000001. This is a COM member, separate from Thread.Sleep, which takes an int count
        /// of milliseconds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        void Sleep(float seconds);
    }
}
