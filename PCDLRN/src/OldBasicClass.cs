/*
 * Exposes a native automation object to managed code as a COM import class. None of its 98 methods
 * has a managed body: the runtime forwards each call to the native object the class wraps.
 * Constructing the class with new asks COM to create that object from the class GUID, and every
 * later call runs in native code. Arguments are converted on the way: strings become BSTRs,
 * optional object arguments become VARIANTs, FeatData, PointData and DimData become interface
 * pointers, and enums and numbers pass by value. The class declares no fields, so any state
 * carried from one call to the next lives on the native side.
 */
namespace PCDLRN
{
    /// <summary>
    /// ComImport together with Guid supplies the CLSID that COM uses when `new OldBasicClass()`
    /// creates the native object, and FCanCreate marks the class creatable in the type library.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
    /// reach the object only through IOldBasic and OldBasic. Every method is virtual extern with
    /// InternalCall. A subclass can override one, but the base implementation always goes to native
    /// code.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("54D10ACE-5CF5-4BBD-A358-94549AFC0887")]
    
    public class OldBasicClass : PCDLRN.IOldBasic, OldBasic
    {
        
        /// <summary>
        /// Dispatch ID 1. Sends three doubles by value and gets nothing back. The only other member
        /// whose parameter names mention boundary points is StartScan, through its int
        /// num_bnd_pnts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void AddBoundaryPoint(double X, double Y, double Z);
        
        /// <summary>
        /// The ID string is marshaled as a BSTR, so a null ID arrives as a null BSTR, while ""
        /// arrives as an allocated empty one. The three offsets are plain doubles, taken in the
        /// order off1, off2, off3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void AddFeature([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, double off1, double off2, double off3);
        
        /// <summary>
        /// Has the same single-BSTR signature as AddOriginFeat and AddRotateFeat (dispatch IDs 3, 4
        /// and 5). Calling the wrong one of the three still compiles without warning, because only
        /// the dispatch ID differs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void AddLevelFeat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        
        /// <summary>
        /// Dispatch ID 4. Takes one feature ID as a BSTR, with the same signature as its two
        /// neighbours, so the compiler cannot catch a mix-up between them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void AddOriginFeat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        
        /// <summary>
        /// Dispatch ID 5. The last of the three one-string Add*Feat members. The feature ID is
        /// passed by value and cannot come back changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void AddRotateFeat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        
        /// <summary>
        /// Nothing in this declaration checks the int num_inputs, so 0 or -1 reaches native code
        /// unchanged. WPLANETYPE is a C# enum, so a cast such as (WPLANETYPE)99 also compiles and
        /// is passed through as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void BestFit2D(int num_inputs, PCDLRN.WPLANETYPE Workplane);
        
        /// <summary>
        /// Takes the same num_inputs count as BestFit2D but no workplane enum. The int crosses
        /// unchanged, with no range check at this layer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void BestFit3D(int num_inputs);
        
        /// <summary>
        /// Both sphere and tool are BSTR strings, so passing them in swapped order compiles
        /// silently. The third argument is the PCDYESNO enum, passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Calibrate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sphere, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tool, PCDLRN.PCDYESNO Moved);
        
        /// <summary>
        /// catch_error is passed by reference, so the native side can write a new value back into
        /// the caller's variable. C# requires the variable to be definitely assigned first, for
        /// example `int err = 0; CatchMotionError(t, ref err);`.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void CatchMotionError(PCDLRN.CATCHTYPE tog, ref int catch_error);
        
        /// <summary>
        /// Takes one double named DISTANCE. PreHit and Retract have exactly the same signature, so
        /// the compiler cannot tell the three apart at a call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Check(double DISTANCE);
        
        /// <summary>
        /// The values pair with the plane that comes before them: val1 belongs to plane1 and val2
        /// to plane2. Swapping the two pairs compiles, because both planes share the WPLANETYPE
        /// type and both values are doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void ClearPlane(PCDLRN.WPLANETYPE plane1, double val1, PCDLRN.WPLANETYPE plane2, double val2);
        
        /// <summary>
        /// Takes one PCDONOFF value. GapOnly, ProbeComp, RetroOnly and SetSlaveMode share this
        /// exact signature, differing only in dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Column132(PCDLRN.PCDONOFF tog);
        
        /// <summary>
        /// The string parameter has the same name as the method, which C# allows. It is sent as a
        /// BSTR together with the PCDCOMMENT kind, which passes by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Comment(PCDLRN.PCDCOMMENT ctype, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Comment);
        
        /// <summary>
        /// ID is a BSTR passed by reference, so the native side may free the incoming string and
        /// hand back a different one in the caller's variable. The caller must assign the variable
        /// first; `string id = null;` is accepted and goes out as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void CreateID([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ID, PCDLRN.CREATEIDTYPE ftype);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so this call itself reports no outcome to the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void DefaultAxes();
        
        /// <summary>
        /// Has the same empty signature as DefaultAxes, EndAlign, EndDim, EndFeature,
        /// EndGetFeatPoint, EndScan and Wait. These calls are distinguished only by their dispatch
        /// IDs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void DefaultHits();
        
        /// <summary>
        /// All seven arguments are required and positional: the DIMFORMATFLAG value first, then
        /// heading1 through heading6. Because the six headings share one enum type, reordering them
        /// compiles silently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void DimFormat(PCDLRN.DIMFORMATFLAG flags, PCDLRN.DIMFORMATTYPE heading1, PCDLRN.DIMFORMATTYPE heading2, PCDLRN.DIMFORMATTYPE heading3, PCDLRN.DIMFORMATTYPE heading4, PCDLRN.DIMFORMATTYPE heading5, PCDLRN.DIMFORMATTYPE heading6);
        
        /// <summary>
        /// Named as the counterpart of StartAlign (dispatch ID 59). It takes no arguments, so it
        /// carries no alignment ID of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void EndAlign();
        
        /// <summary>
        /// Named as the counterpart of StartDim (dispatch ID 60). Like the other End* members, it
        /// takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void EndDim();
        
        /// <summary>
        /// Named as the counterpart of StartFeature (dispatch ID 61). It carries no feature ID,
        /// unlike StartFeature, which names one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void EndFeature();
        
        /// <summary>
        /// Named as the counterpart of StartGetFeatPoint (dispatch ID 86). GetFeatPoint (dispatch
        /// ID 92) sits by name between the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void EndGetFeatPoint();
        
        /// <summary>
        /// Named as the counterpart of StartScan (dispatch ID 62). It takes no parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void EndScan();
        
        /// <summary>
        /// Takes two alignment IDs as BSTRs, in the order align1 then align2. StartAlign and
        /// SaveAlign also take alignment IDs as strings, named ID and AlignID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void EquateAlign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string align1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string align2);
        
        /// <summary>
        /// Sends a feature ID as a BSTR and a double pnt_tol. Iterate also takes a pnt_tol double,
        /// but pairs it with ITERATEFLAGS instead of an ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Feature([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, double pnt_tol);
        
        /// <summary>
        /// One PCDONOFF toggle, passed as the enum's underlying integer. It has the same shape as
        /// Column132 and RetroOnly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void GapOnly(PCDLRN.PCDONOFF tog);
        
        /// <summary>
        /// Six positional doubles: X, Y, Z, then I, J, K. Integer literals convert implicitly, so
        /// `Hit(10, 20, 5, 0, 0, 1)` compiles and sends 10.0, 20.0, 5.0, 0.0, 0.0, 1.0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Hit(double X, double Y, double Z, double I, double J, double K);
        
        /// <summary>
        /// Takes a plain int rather than an enum like CatchMotionError's CATCHTYPE. C# has no
        /// implicit bool-to-int conversion, so a bool flag must be converted before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void IgnoreMotionError(int tog);
        
        /// <summary>
        /// pnt_tol is a double by value. The ITERATEFLAGS value crosses as its underlying integer,
        /// so casting any integer to the enum reaches native code unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Iterate(double pnt_tol, PCDLRN.ITERATEFLAGS flags);
        
        /// <summary>
        /// The axis is a WAXISTYPE, the same enum that Rotate and RotateOffset use. Translate and
        /// TranslateOffset take PAXISTYPE instead, so a value of one type needs an explicit cast to
        /// be passed to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Level(PCDLRN.WAXISTYPE AXIS, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string feat);
        
        /// <summary>
        /// Sends one BSTR named probe and returns nothing. A null string goes out as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void LoadProbe([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string probe);
        
        /// <summary>
        /// The parameter shares the method's name. DCCMODE is also StartScan's second parameter, so
        /// the same enum value can be given to both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Mode(PCDLRN.DCCMODE Mode);
        
        /// <summary>
        /// Takes the MOVETYPE first, then three positional doubles, then the MOVEDIRECTION enum.
        /// The two enums are different types, so swapping them does not compile, but reordering X,
        /// Y and Z does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Move(PCDLRN.MOVETYPE tog, double X, double Y, double Z, PCDLRN.MOVEDIRECTION Direction);
        
        /// <summary>
        /// The percent value is passed as given, with no clamping at this layer, so 150 or -5
        /// reaches native code unchanged. Touchspeed has the same signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void MoveSpeed(double percent);
        
        /// <summary>
        /// Shares the double DISTANCE signature of Check and Retract. The value is passed by value
        /// and never comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void PreHit(double DISTANCE);
        
        /// <summary>
        /// A PCDONOFF toggle, passed by value as the enum's integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void ProbeComp(PCDLRN.PCDONOFF tog);
        
        /// <summary>
        /// Takes two BSTRs: recallID, then fname. RecallIn takes only the recallID. SaveAlign takes
        /// an ID and an fname in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void RecallEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string recallID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fname);
        
        /// <summary>
        /// The single-argument form next to RecallEx: the same recallID string with no file name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void RecallIn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string recallID);
        
        /// <summary>
        /// The third member with the double DISTANCE signature, after Check and PreHit. Only the
        /// dispatch ID, 38, distinguishes it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Retract(double DISTANCE);
        
        /// <summary>
        /// A PCDONOFF toggle at dispatch ID 39, with the same shape as GapOnly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void RetroOnly(PCDLRN.PCDONOFF tog);
        
        /// <summary>
        /// axis1 and axis2 share the WAXISTYPE type on either side of the feat string, so swapping
        /// the two axes compiles silently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Rotate(PCDLRN.WAXISTYPE axis1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string feat, PCDLRN.WAXISTYPE axis2);
        
        /// <summary>
        /// Two feature IDs as BSTRs, then two WAXISTYPE axes. Within each same-typed pair, a swap
        /// compiles without warning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void RotateCircle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Feat1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Feat2, PCDLRN.WAXISTYPE axis1, PCDLRN.WAXISTYPE axis2);
        
        /// <summary>
        /// The double comes first and the WAXISTYPE axis second. TranslateOffset uses the same
        /// order but a PAXISTYPE axis.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void RotateOffset(double Offset, PCDLRN.WAXISTYPE AXIS);
        
        /// <summary>
        /// AlignID and fname are both BSTRs passed by value, so nothing is returned through them.
        /// The order matches RecallEx's ID-then-fname.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SaveAlign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AlignID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fname);
        
        /// <summary>
        /// All twelve parameters are optional objects marshaled as VARIANTs, so the boxed type
        /// decides what crosses: 3 goes out as VT_I4 and 3.0 as VT_R8. Named arguments let a caller
        /// set one value alone, for example `SetAutoParams(Depth: 2.0)`. INIT_HITS, PERM_HITS,
        /// Spacer, Depth and Indent reappear as typed, required parameters of SetScanHitParams.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetAutoParams([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object INIT_HITS, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PERM_HITS, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Depth, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Height, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object wdth, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Radius, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Spacer, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Indent, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Thickness, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DISTANCE, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object major, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object minor);
        
        /// <summary>
        /// The AUTOVECTORTYPES index selects which vector the three doubles I, J, K are sent for.
        /// All four arguments are required.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetAutoVector(PCDLRN.AUTOVECTORTYPES index, double I, double J, double K);
        
        /// <summary>
        /// dtype is required. nom, plus_tol, minus_tol and multiplier are optional VARIANTs, so any
        /// boxed value, including a string, compiles. GetDimData takes the same DIMAXISTYPE enum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetNoms(PCDLRN.DIMAXISTYPE dtype, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nom, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object plus_tol, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object minus_tol, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object multiplier);
        
        /// <summary>
        /// Three enums and one int, all by value. Only the ExtNum int is untyped, so any 32-bit
        /// value reaches native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetPrintOptions(PCDLRN.PCDPRINTLOC Location, PCDLRN.PCDONOFF Draft, PCDLRN.PCDPRINTFILEMODE Filemode, int ExtNum);
        
        /// <summary>
        /// The write side takes a WPROGOPTIONSTYPE, while GetProgramOption reads with a different
        /// enum, RPROGOPTIONSTYPE. A value of one type cannot be passed to the other without an
        /// explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetProgramOption(PCDLRN.WPROGOPTIONSTYPE opt, PCDLRN.PCDONOFF tog);
        
        /// <summary>
        /// Pairs by name with GetProgramValue, which uses the RPROGVALUESTYPE enum instead of
        /// WPROGVALUESTYPE. The double is sent by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetProgramValue(PCDLRN.WPROGVALUESTYPE opt, double val);
        
        /// <summary>
        /// One PCDREPORTSETTINGS value, passed as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetReportOptions(PCDLRN.PCDREPORTSETTINGS opt);
        
        /// <summary>
        /// The last member with the single-PCDONOFF signature shared by Column132, GapOnly,
        /// ProbeComp and RetroOnly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetSlaveMode(PCDLRN.PCDONOFF tog);
        
        /// <summary>
        /// Fourteen optional VARIANT parameters, all typed object: X, Y, Z, I, J, K, diam, Length,
        /// Angle, small_diam, start_angle, end_angle, start_angle2, end_angle2. A string or null
        /// compiles in any slot, and named arguments avoid counting positions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetTheos([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object X, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Y, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Z, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object I, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object J, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object K, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object diam, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Length, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Angle, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object small_diam, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object start_angle, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object end_angle, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object start_angle2, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object end_angle2);
        
        /// <summary>
        /// Takes a plain int rather than the DCCMODE enum used by Mode, so the compiler cannot
        /// check which values are passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetRMeasMode(int Mode);
        
        /// <summary>
        /// Here INIT_HITS and PERM_HITS are typed ints and Spacer, Depth and Indent are typed
        /// doubles, all required, unlike SetAutoParams, where they are optional VARIANTs. Spacer
        /// comes before Depth in this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetScanHitParams(PCDLRN.PCDSCANHITTYPE htype, int INIT_HITS, int PERM_HITS, double Spacer, double Depth, double Indent, PCDLRN.PCDSCANHITFLAG flags);
        
        /// <summary>
        /// I, J and K are ints, so a double argument needs an explicit cast, and C# casts truncate
        /// toward zero: (int)0.7 sends 0. SetScanVectors takes the same components as doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetScanHitVectors(PCDLRN.PCDSCANVECTORSURF Vector, int I, int J, int K);
        
        /// <summary>
        /// Eleven positional parameters. Nine are doubles and two are PAXISTYPE values, at
        /// positions two and ten, so misordering among the doubles compiles silently. Named
        /// arguments such as `surf_thickness: 1.5` keep the call readable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetScanParams(double incr, PCDLRN.PAXISTYPE AXIS, double max_incr, double min_incr, double MAX_ANGLE, double MIN_ANGLE, double delta, double DISTANCE, double incr2, PCDLRN.PAXISTYPE axis2, double surf_thickness);
        
        /// <summary>
        /// The PCDSCANVECTOR enum selects which vector is set, followed by three double components.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetScanVectors(PCDLRN.PCDSCANVECTOR Vector, double I, double J, double K);
        
        /// <summary>
        /// Takes an int named show. A bool must be converted explicitly before the call, because C#
        /// has no implicit bool-to-int conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void ShowXYZWindow(int show);
        
        /// <summary>
        /// Both ID and recallID are BSTRs. recallID matches the parameter name used by RecallEx and
        /// RecallIn. EndAlign is the named closing counterpart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void StartAlign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string recallID);
        
        /// <summary>
        /// Feat1, Feat2 and Feat3 are separate BSTRs. A null one goes out as a null BSTR, while ""
        /// goes out as an allocated empty string, two different values at the COM boundary. The
        /// axis is a PAXISTYPE, and the flags enum comes last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void StartDim(PCDLRN.PCDDIMTYPES dtype, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Feat1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Feat2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Feat3, PCDLRN.PAXISTYPE AXIS, double Length, double Angle, PCDLRN.PCDSTARTDIMFLAGS flags);
        
        /// <summary>
        /// ID and RefID are BSTRs. hits, rows and inputs are three adjacent ints, so swapping them
        /// compiles. RefPlane is a WPLANETYPE, the same enum BestFit2D and Workplane take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void StartFeature(PCDLRN.PCDSTARTFEATTYPES ftype, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RefID, int hits, int rows, int inputs, PCDLRN.PCDSTARTFEATFLAGS flags, PCDLRN.WPLANETYPE RefPlane);
        
        /// <summary>
        /// Eight positional parameters, six of them distinct enum types, so most misorderings fail
        /// to compile. num_bnd_pnts is the one int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void StartScan([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, PCDLRN.DCCMODE Mode, PCDLRN.PCDSTARTSCANTYPES stype, PCDLRN.PCDSCANDIR1 dir1, PCDLRN.PCDSCANDIR2 dir2, PCDLRN.PCDSCANTECHNIQUE technique, int num_bnd_pnts, PCDLRN.PCDSTARTSCANFLAGS flags);
        
        /// <summary>
        /// dbase_dir is a BSTR. read_lock, write_lock and mem_page are three adjacent ints that the
        /// compiler cannot tell apart if reordered.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Stats(PCDLRN.PCDONOFF tog, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dbase_dir, int read_lock, int write_lock, int mem_page, PCDLRN.PCDSTATSFLAGS flags);
        
        /// <summary>
        /// The string parameter shares the method's name. I, J, K and Angle are doubles passed by
        /// value in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Tip([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Tip, double I, double J, double K, double Angle);
        
        /// <summary>
        /// The percent is sent as a double, unclamped at this layer. MoveSpeed shares this
        /// signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Touchspeed(double percent);
        
        /// <summary>
        /// Sends one BSTR named field and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Trace([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string field);
        
        /// <summary>
        /// Takes a PAXISTYPE axis, unlike Level and Rotate, which take WAXISTYPE. The feature
        /// string follows the axis.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Translate(PCDLRN.PAXISTYPE AXIS, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string feat);
        
        /// <summary>
        /// Same parameter order as RotateOffset, with the double before the axis, but the axis is a
        /// PAXISTYPE.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void TranslateOffset(double Offset, PCDLRN.PAXISTYPE AXIS);
        
        /// <summary>
        /// The first member that returns a value. With PreserveSig, the double comes back as the
        /// native call's own return value. Whatever handling X gets for inputs outside -1 to 1
        /// happens in native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern double ArcCos(double X);
        
        /// <summary>
        /// Same shape as ArcCos: a double in and a double returned directly from native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern double ArcSin(double X);
        
        /// <summary>
        /// The int port matches the first parameter of OpenCommConnection, ReadCommBlock and
        /// WriteCommBlock. The int result is returned unchanged from native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int CloseCommConnection(int port);
        
        /// <summary>
        /// The feature ID goes out as a BSTR. The int result is the native return value, passed
        /// through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int Flatness([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, double out_zone);
        
        /// <summary>
        /// No arguments; the result is an int returned directly from the native call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetDimOutTol();
        
        /// <summary>
        /// ID is an in/out BSTR: the native side can replace the caller's string while also
        /// returning an int. Example: `string id = null; int r = GetFeatID(1, ref id, t);` leaves r
        /// and id both set by native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetFeatID(int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ID, PCDLRN.GETIDTYPE Type);
        
        /// <summary>
        /// Takes a feature ID string and returns an int straight from native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetFeature([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        
        /// <summary>
        /// No arguments; the int status is passed back as returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetPH9Status();
        
        /// <summary>
        /// Returns a double straight from the native call, with no parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern double GetProbeRadius();
        
        /// <summary>
        /// The read side of SetProgramOption. It takes RPROGOPTIONSTYPE and returns an int, while
        /// the setter takes a PCDONOFF.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetProgramOption(PCDLRN.RPROGOPTIONSTYPE opt);
        
        /// <summary>
        /// The read side of SetProgramValue. It returns a double, matching the type the setter
        /// accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern double GetProgramValue(PCDLRN.RPROGVALUESTYPE opt);
        
        /// <summary>
        /// Returns a double. MoveSpeed and Touchspeed take percent doubles, but nothing here links
        /// their values to this result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern double GetTopMachineSpeed();
        
        /// <summary>
        /// This is an overload taking a string. It does not hide object.GetType(), which takes no
        /// parameters, so `x.GetType()` still returns the runtime Type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        
        /// <summary>
        /// No arguments; the int result comes straight from native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetUnits();
        
        /// <summary>
        /// Takes the port int followed by five distinct enum types, for baud, parity, data bits,
        /// stop bits and handshake. The enums cannot be misordered without a compile error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int OpenCommConnection(int port, PCDLRN.PCDBAUD baud, PCDLRN.PCDPARITY parity, PCDLRN.PCDDATABITS Data, PCDLRN.PCDSTOPBITS stop, PCDLRN.PCDHANDSHAKE flow);
        
        /// <summary>
        /// buffer is an in/out BSTR, so the text read comes back by replacing the caller's string.
        /// Count is an int passed by value. The caller's variable must be assigned before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int ReadCommBlock(int port, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string buffer, int Count);
        
        /// <summary>
        /// out_zone is a ref double, so the caller must initialise it, for example `double zone =
        /// 0;`, and native code can overwrite it. The int is returned separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int Roundness([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, ref double out_zone);
        
        /// <summary>
        /// Takes an ID and two enums and returns an int. GetFeatPoint and EndGetFeatPoint are the
        /// members named as its follow-ups.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int StartGetFeatPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, PCDLRN.PCDMEASTHEO dtype, PCDLRN.PCDGETPOINTSTYPES XYZ);
        
        /// <summary>
        /// Same shape as Roundness: an ID string, an in/out double out_zone and an int return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int Straitness([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, ref double out_zone);
        
        /// <summary>
        /// Takes the same WPLANETYPE enum as BestFit2D and ClearPlane and returns an int from
        /// native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int Workplane(PCDLRN.WPLANETYPE plane);
        
        /// <summary>
        /// buffer is passed by value here, unlike in ReadCommBlock, so the caller's string cannot
        /// be replaced. Count is a separate int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int WriteCommBlock(int port, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string buffer, int Count);
        
        /// <summary>
        /// buffer is an interface pointer passed by value, so the caller supplies the object and
        /// its reference cannot be swapped. Anything the native side writes has to go through that
        /// object's members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void GetFeatData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.FeatData buffer, PCDLRN.PCDMEASTHEO dtype, PCDLRN.XYZTYPES XYZ, PCDLRN.IJKTYPES IJK);
        
        /// <summary>
        /// buffer is passed by reference, so native code may hand back a different FeatData object
        /// in the caller's variable. The trailing three enums match GetFeatData's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void PutFeatData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.FeatData buffer, PCDLRN.PCDMEASTHEO dtype, PCDLRN.XYZTYPES XYZ, PCDLRN.IJKTYPES IJK);
        
        /// <summary>
        /// Fills or replaces a PointData through a ref interface pointer, selected by an int index,
        /// and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetFeatPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.PointData buffer, int index);
        
        /// <summary>
        /// Takes only a ref PointData and returns nothing, so any result has to come back through
        /// that reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void GetProbeOffsets([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.PointData buffer);
        
        /// <summary>
        /// in_vect, out_max, out_min and out_ave are all by reference. Each double needs a value
        /// before the call, for example `double max = 0, min = 0, ave = 0;`.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int MaxMinAve([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.PointData in_vect, ref double out_max, ref double out_min, ref double out_ave);
        
        /// <summary>
        /// in_datumxyz and in_datumijk are separate PointData references of the same type, so
        /// swapping them compiles. out_zone is an in/out double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int RunOut([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.PointData in_datumxyz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.PointData in_datumijk, ref double out_zone);
        
        /// <summary>
        /// buffer is a ref DimData interface pointer. The DIMAXISTYPE value is the same enum that
        /// SetNoms takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void GetDimData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.DimData buffer, PCDLRN.DIMAXISTYPE dtype);
        
        /// <summary>
        /// No parameters and no return value, with the same empty shape as the End* members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Wait();
        
        /// <summary>
        /// seconds is a float, so `Sleep(0.5)` does not compile, because a double literal has no
        /// implicit conversion to float. Write `Sleep(0.5f)` or cast; an int like `Sleep(2)`
        /// converts implicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Sleep(float seconds);
    }
}
