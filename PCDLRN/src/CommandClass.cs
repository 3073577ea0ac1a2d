/*
 * Declares a managed wrapper so .NET code can create and drive command objects of the PCDLRN COM
 * server. Every member is an extern stub with no managed body, and the runtime forwards each call
 * to the underlying COM object. Strings travel as BSTRs, object values as VARIANTs, and
 * command-like results as interface pointers. Several methods (Item, GetNext, GetPrev,
 * GetBundleInstance, ToggleCommandType) return further Command objects, so callers move between
 * commands by chaining the returned wrappers. Most field accessors come in pairs: a base form
 * keyed by an ENUM_FIELD_TYPES value and an index, and an Ex form that takes one more string named
 * Content.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class identifier the runtime uses to create the COM object when code writes
    /// new CommandClass(). FCanCreate marks the type as creatable. ClassInterfaceType.None means no
    /// extra class interface is generated, so COM clients reach the object only through ICommand
    /// and Command.
    /// </summary>
    [ComImport, Guid("FCCF1AED-FA24-11D1-94DC-0060084043B5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CommandClass : ICommand, Command
    {
        /// <summary>
        /// PreserveSig keeps the declared signature as written, and InternalCall leaves the body to
        /// the runtime. DispId 0x16 (22) is the identifier a late-bound IDispatch caller uses, so
        /// it must match the number the COM server assigns, or the call lands on a different
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern bool Next();
        /// <summary>
        /// Next and Prev only report a bool and hand back no object; GetNext and GetPrev are the
        /// members that return a Command.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern bool Prev();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern void Remove();
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Dialog();
        /// <summary>
        /// The result is a COM interface pointer wrapped as a Command. Num goes across as a plain
        /// 32-bit int with no managed range check, so any bounds handling is left to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command Item(int Num);
        /// <summary>
        /// DialogObject is passed by reference as an interface pointer, so the server can replace
        /// the caller's DmisDialog variable. C# requires the caller to assign that variable before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        public virtual extern bool Dialog2([MarshalAs(UnmanagedType.Interface)] ref DmisDialog DialogObject);
        /// <summary>
        /// SetExpression, GetExpression and RemoveExpression share the key pair FieldType and
        /// TypeIndex to address a field.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern bool SetExpression([MarshalAs(UnmanagedType.BStr)] string Expression, ENUM_FIELD_TYPES FieldType, int TypeIndex);
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExpression(ENUM_FIELD_TYPES FieldType, int TypeIndex);
        /// <summary>
        /// DispId 30 is written in decimal; 30 = 0x1e, which sits between GetExpression's 0x1d and
        /// EXECUTE's 0x1f, so mixing decimal and hex here keeps the sequence intact.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RemoveExpression(ENUM_FIELD_TYPES FieldType, int TypeIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern bool EXECUTE();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern void Mark();
        /// <summary>
        /// TypeIndex defaults to 0. C# bakes optional values into each call site at compile time,
        /// so changing this default only reaches callers once they are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetText(ENUM_FIELD_TYPES DataType, int TypeIndex = 0);
        /// <summary>
        /// DispId 80 = 0x50, between GetText's 0x4f and ReDraw's 0x51; TypeIndex again defaults to
        /// 0 at the call site.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PutText([MarshalAs(UnmanagedType.BStr)] string NewVal, ENUM_FIELD_TYPES DataType, int TypeIndex = 0);
        [DispId(0x51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ReDraw();
        /// <summary>
        /// The identifier comes back as two ints through ref parameters. Callers must initialize
        /// both variables before the call, because C# ref arguments need definite assignment, and
        /// the server also receives those incoming values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x53)]
        public virtual extern void GetUniqueID(ref int HiPart, ref int LoPart);
        [DispId(0x54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsExpressionValid([MarshalAs(UnmanagedType.BStr)] string Expression);
        /// <summary>
        /// The evaluated Expression comes back as a Variable interface; a null interface pointer
        /// from the server arrives as a null reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x55)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Variable SolveExpression([MarshalAs(UnmanagedType.BStr)] string Expression);
        [DispId(0x56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetToggleString(ENUM_FIELD_TYPES DataType, int TypeIndex);
        [DispId(0x59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetSlaveArm();
        /// <summary>
        /// DispId 90 = 0x5a, which fills the slot between SetSlaveArm's 0x59 and SetBothArms's
        /// 0x5b.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(90)]
        public virtual extern bool SetMasterArm();
        [DispId(0x5b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetBothArms();
        /// <summary>
        /// ToggleIndex comes before the usual DataType and TypeIndex key, and TypeIndex defaults to
        /// 0 as in GetText and PutText.
        /// </summary>
        [DispId(0x5d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetToggleString(int ToggleIndex, ENUM_FIELD_TYPES DataType, int TypeIndex = 0);
        [DispId(0x5f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Variable OptimizedSolveExpression([MarshalAs(UnmanagedType.BStr)] string Expression);
        [DispId(0x60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OptimizedSetExpression([MarshalAs(UnmanagedType.BStr)] string Expression, ENUM_FIELD_TYPES FieldType, int TypeIndex);
        /// <summary>
        /// FHidden keeps this member and CadPointerRemove out of type-library browsers, but code
        /// can still call them. DispId 100 = 0x64.
        /// </summary>
        [DispId(100), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CadPointerAdd([MarshalAs(UnmanagedType.BStr)] string sNewValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CadPointerRemove(int index);
        /// <summary>
        /// UnmanagedType.Struct on an object return means the value arrives as a COM VARIANT and is
        /// unboxed into the matching .NET type. Callers should check the runtime type before
        /// casting.
        /// </summary>
        [DispId(0x66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_GetFieldValue(ENUM_FIELD_TYPES DataType, int TypeIndex);
        /// <summary>
        /// These get_ members are ordinary methods rather than C# properties, so callers invoke
        /// them with parentheses and pass the key arguments explicitly.
        /// </summary>
        [DispId(0x67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool get_HasField(ENUM_FIELD_TYPES DataType, int TypeIndex);
        [DispId(0x68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int get_GetToggleValue(ENUM_FIELD_TYPES DataType, int TypeIndex = 0);
        [DispId(0x6a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int get_GetDataTypeCount(ENUM_FIELD_TYPES DataType);
        [DispId(0x73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void UpdateDimensionNominals(bool UpdateObjectText);
        [DispId(0x75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetToolkitData([MarshalAs(UnmanagedType.BStr)] string sToolkitKey);
        /// <summary>
        /// Value is sent as a VARIANT ahead of the key, the reverse of GetToolkitData, which takes
        /// only the key.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)]
        public virtual extern bool PutToolkitData([MarshalAs(UnmanagedType.Struct)] object Value, [MarshalAs(UnmanagedType.BStr)] string sToolkitKey);
        /// <summary>
        /// The argument is typed object and marshalled as a VARIANT, so the compiler does not check
        /// what kind of value is passed. The result comes back as a Command interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x77)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command ToggleCommandType([MarshalAs(UnmanagedType.Struct)] object MinorWordOrToggleIndex);
        /// <summary>
        /// DispId 120 = 0x78, continuing after UpdateDimensionNominals's 0x73 and the toolkit calls
        /// at 0x75 to 0x77.
        /// </summary>
        [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int get_GetDataTypeCountUniqueIndex(ENUM_FIELD_TYPES DataType, int TypeIndex);
        /// <summary>
        /// RemoveBundleInstance, GetBundleInstance and AddBundleInstance all take a StationIndex as
        /// a plain int, with no managed validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x79)]
        public virtual extern bool RemoveBundleInstance(int StationIndex);
        [DispId(0x7a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command GetBundleInstance(int StationIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7b)]
        public virtual extern bool AddBundleInstance(int StationIndex);
        [DispId(0x7c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool CreateBundleFeatures();
        [DispId(0x7d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsBundledCommand();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7e)]
        public virtual extern bool Compute();
        /// <summary>
        /// The Ex members from 0x86 to 0x92 repeat the earlier field calls with an extra Content
        /// BSTR as the last argument. Unlike GetText, PutText, SetToggleString and
        /// get_GetToggleValue, none of them gives TypeIndex a default.
        /// </summary>
        [DispId(0x86), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetExpressionEx([MarshalAs(UnmanagedType.BStr)] string Expression, ENUM_FIELD_TYPES FieldType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [DispId(0x87), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExpressionEx(ENUM_FIELD_TYPES FieldType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [DispId(0x88), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RemoveExpressionEx(ENUM_FIELD_TYPES FieldType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x89)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextEx(ENUM_FIELD_TYPES DataType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a)]
        public virtual extern bool PutTextEx([MarshalAs(UnmanagedType.BStr)] string NewVal, ENUM_FIELD_TYPES DataType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [DispId(0x8b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetToggleStringEx(ENUM_FIELD_TYPES DataType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        /// <summary>
        /// DispId 140 = 0x8c, between GetToggleStringEx's 0x8b and OptimizedSetExpressionEx's 0x8d.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(140)]
        public virtual extern bool SetToggleStringEx(int ToggleIndex, ENUM_FIELD_TYPES DataType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8d)]
        public virtual extern bool OptimizedSetExpressionEx([MarshalAs(UnmanagedType.BStr)] string Expression, ENUM_FIELD_TYPES FieldType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8e)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_GetFieldValueEx(ENUM_FIELD_TYPES DataType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [DispId(0x8f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool get_HasFieldEx(ENUM_FIELD_TYPES DataType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x90)]
        public virtual extern int get_GetToggleValueEx(ENUM_FIELD_TYPES DataType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x91)]
        public virtual extern int get_GetDataTypeCountUniqueIndexEx(ENUM_FIELD_TYPES DataType, int TypeIndex, [MarshalAs(UnmanagedType.BStr)] string Content);
        [DispId(0x92), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int get_GetDataTypeCountEx(ENUM_FIELD_TYPES DataType, [MarshalAs(UnmanagedType.BStr)] string Content);
        /// <summary>
        /// Unlike Next, this returns the neighbouring command itself as a Command interface rather
        /// than a bool.
        /// </summary>
        [DispId(0x93), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command GetNext();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x94)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command GetPrev();
        /// <summary>
        /// Properties of the default interface, with the same DispIds as there.
        /// </summary>
        [DispId(149)]
        public virtual extern OBTYPE Type
        {
            // The MethodImpl attributes sit on each accessor, since only accessors have bodies to
            // leave to the runtime. Numbering resumes at 149, one past GetPrev's 0x94 = 148.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// ID is the only string property and has both a getter and a setter, each marshalled as a
        /// BSTR.
        /// </summary>
        [DispId(150)]
        public virtual extern string ID
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // [param: MarshalAs] targets the setter's implicit value parameter, the counterpart of
            // [return: MarshalAs] on the getter.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Read-only; the owning collection comes back as a Commands interface pointer.
        /// </summary>
        [DispId(151)]
        public virtual extern Commands Parent
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// FeatureCommand, DimensionCommand and BasicScanCommand are each fetched by their own
        /// read-only getter, and each returns a separately typed interface.
        /// </summary>
        [DispId(152)]
        public virtual extern FeatCmd FeatureCommand
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(153)]
        public virtual extern DimensionCmd DimensionCommand
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(154)]
        public virtual extern BasicScan BasicScanCommand
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// IsMeasuredFeature, IsAlignment and IsDimension are read-only bools, each computed by the
        /// server on every get.
        /// </summary>
        [DispId(155)]
        public virtual extern bool IsMeasuredFeature
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(156)]
        public virtual extern bool IsAlignment
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(157)]
        public virtual extern bool IsDimension
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Marked is the only bool property with a setter; both accessors are forwarded to the
        /// server like the methods above.
        /// </summary>
        [DispId(158)]
        public virtual extern bool Marked
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
    }
}
