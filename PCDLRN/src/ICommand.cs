/*
 * Declares a COM object's automation interface, reached only through IDispatch. Each member is
 * matched to the server by its DispId, and the runtime supplies every body, so no managed logic
 * runs here. Most members pick one field by a field-type value plus an integer index, and each Ex
 * member repeats that pair and adds a trailing Content string. Values cross as BSTR strings,
 * VARIANTs and interface pointers. Because dispatch goes by number, changing a DispId or a
 * marshalling attribute changes which server member a call reaches or how its data crosses.
 */
namespace PCDLRN {
    /// <summary>
    /// ComImport with this GUID makes the type a view of an existing COM interface, and casting a
    /// COM object to it asks the object for that GUID. InterfaceIsIDispatch sends every call
    /// through IDispatch::Invoke by DispId rather than by vtable slot. So the order of members in
    /// this file does not matter, but each DispId must stay unique. FDispatchable marks the type as
    /// usable through late binding.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FCCF1AEB-FA24-11D1-94DC-0060084043B5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICommand {
        
        /// <summary>
        /// The same MethodImpl pair sits on every method below and leaves the body to the runtime's
        /// COM layer, so there is no managed code to step into. This one takes no arguments and
        /// returns only a bool. Whatever it changes stays inside the server object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool Next();
        
        /// <summary>
        /// Has the same shape as Next at the neighbouring DispId: no arguments and a bool result.
        /// GetNext and GetPrev near the end return a Command instead of a flag, so a caller that
        /// needs an object rather than a yes or no uses those.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        bool Prev();
        
        /// <summary>
        /// Returns nothing, so the call itself reports no outcome. Calling it does not release the
        /// runtime wrapper, so a managed reference held by the caller still refers to the same COM
        /// object afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void Remove();
        
        /// <summary>
        /// Has no arguments and a bool result. Dialog2 below is a separate dispatch member that
        /// also takes a dialog object by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        bool Dialog();
        
        /// <summary>
        /// Num crosses as a 4-byte integer in the dispatch arguments. The result comes back as an
        /// interface pointer wrapped by the runtime, and a null pointer from the server arrives as
        /// null, so check it before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.Command Item(int Num);
        
        /// <summary>
        /// ref on an interface parameter passes the caller's variable by reference. The server may
        /// replace the object in it, and after the call the variable holds whatever came back,
        /// which is not necessarily the object passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        bool Dialog2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.DmisDialog DialogObject);
        
        /// <summary>
        /// Expression crosses as a BSTR. FieldType and TypeIndex select the field, the same pair
        /// that GetExpression and RemoveExpression below take, so setting, reading and removing on
        /// one field must pass the same two values. IsExpressionValid takes only a string and can
        /// check the text before this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        bool SetExpression([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression, PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex);
        
        /// <summary>
        /// The BSTR result is turned into a .NET string. Unlike GetText, TypeIndex has no default
        /// here, so every call must pass it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetExpression(PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex);
        
        /// <summary>
        /// Takes the same field pair as SetExpression and GetExpression but returns nothing, so a
        /// caller learns the result only by reading back through GetExpression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void RemoveExpression(PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex);
        
        /// <summary>
        /// Bound by DispId 31. Its bool return is the only result the caller receives from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        bool EXECUTE();
        
        /// <summary>
        /// Takes no arguments and returns nothing. The Marked property at the end is a distinct
        /// dispatch member with its own getter and setter and is not reached through this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void Mark();
        
        /// <summary>
        /// TypeIndex = 0 is a C# optional parameter: the compiler writes the 0 into each calling
        /// site, so GetText(t) sends index 0, and changing this default does not affect callers
        /// already built. DispIds jump here from 32 to 79. Numbers in between are not declared on
        /// this interface and cannot be called through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetText(PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex = 0);
        
        /// <summary>
        /// NewVal comes before the field pair, so the argument order differs from GetText.
        /// Arguments passed in GetText's order fail to compile, because a string cannot bind to the
        /// ENUM_FIELD_TYPES parameter. TypeIndex again defaults to 0 at each call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        bool PutText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewVal, PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex = 0);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so nothing comes back to show what it did.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        void ReDraw();
        
        /// <summary>
        /// Both parts are ref ints, so C# requires the caller to pass two assigned variables. Each
        /// crosses by reference as a 4-byte integer and holds the server's value after the call, so
        /// the result is split across the two variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        void GetUniqueID(ref int HiPart, ref int LoPart);
        
        /// <summary>
        /// Takes only the expression string, with no field pair, so it cannot tell which field the
        /// text would go into. The bool result is all it reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        bool IsExpressionValid([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression);
        
        /// <summary>
        /// The Variable result is an interface pointer. Like Item, it can arrive as null, so check
        /// it before reading from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.Variable SolveExpression([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression);
        
        /// <summary>
        /// TypeIndex is required here, while SetToggleString and get_GetToggleValue give it a
        /// default of 0. Calls that omit it there must still pass it here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetToggleString(PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex);
        
        /// <summary>
        /// SetSlaveArm, SetMasterArm and SetBothArms share one shape, a bool with no arguments, at
        /// DispIds 89, 90 and 91. Since none takes a parameter, the choice is made by which member
        /// is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        bool SetSlaveArm();
        
        /// <summary>
        /// Bound by DispId 90. Taking no argument, it differs from its two neighbours only by
        /// number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        bool SetMasterArm();
        
        /// <summary>
        /// Bound by DispId 91, the last of the three shape-alike members. DispId 92 is skipped and
        /// cannot be reached through this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        bool SetBothArms();
        
        /// <summary>
        /// ToggleIndex is an int placed before the field pair. It has the same type as the int
        /// returned by get_GetToggleValue, so a value read there can be passed straight back in
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        bool SetToggleString(int ToggleIndex, PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex = 0);
        
        /// <summary>
        /// Has the same signature as SolveExpression but DispId 95. The runtime treats the two as
        /// unrelated members, and a caller picks one by which it calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.Variable OptimizedSolveExpression([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression);
        
        /// <summary>
        /// Has the same parameters as SetExpression under DispId 96. Which of the two a call
        /// reaches depends only on the method named.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        bool OptimizedSetExpression([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression, PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex);
        
        /// <summary>
        /// FHidden hides this member from tools that read the type library and honour that flag. It
        /// is still callable from C# through this interface. sNewValue crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void CadPointerAdd([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNewValue);
        
        /// <summary>
        /// Also hidden by FHidden. It takes an int index and returns a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CadPointerRemove(int index);
        
        /// <summary>
        /// SpecialName and the get_ prefix mark a COM property that takes arguments. C# cannot
        /// declare named properties with parameters, so it is declared and called as a method.
        /// UnmanagedType.Struct on an object return means a VARIANT, so the result may be a boxed
        /// number, a string, an array or null; check its runtime type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_GetFieldValue(PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex);
        
        /// <summary>
        /// Another property getter with arguments, returning a bool for the same field pair used by
        /// the text and expression members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_HasField(PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex);
        
        /// <summary>
        /// TypeIndex defaults to 0 at the call site. The int result has the same type that
        /// SetToggleString takes as ToggleIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex = 0);
        
        /// <summary>
        /// Takes only DataType, with no TypeIndex, and returns an int. It is the one counting
        /// getter here without an index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_GetDataTypeCount(PCDLRN.ENUM_FIELD_TYPES DataType);
        
        /// <summary>
        /// The bool argument crosses as a VARIANT_BOOL in the dispatch arguments. The method
        /// returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void UpdateDimensionNominals(bool UpdateObjectText);
        
        /// <summary>
        /// The string key crosses as a BSTR and the result is a VARIANT, so what comes back may be
        /// any kind of value or null. Cast only after checking its type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetToolkitData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sToolkitKey);
        
        /// <summary>
        /// Value comes first and the key second. Value is marshalled as a VARIANT, so it accepts
        /// any object the runtime can convert. A type it cannot convert fails at the call before
        /// reaching the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        bool PutToolkitData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sToolkitKey);
        
        /// <summary>
        /// The single parameter is a VARIANT, so one argument can carry an integer or another kind
        /// of value. The Command result is an interface pointer that may be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.Command ToggleCommandType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object MinorWordOrToggleIndex);
        
        /// <summary>
        /// A getter with arguments that takes both DataType and TypeIndex, unlike
        /// get_GetDataTypeCount, and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_GetDataTypeCountUniqueIndex(PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex);
        
        /// <summary>
        /// StationIndex crosses as a 4-byte int. The bool result is all the call reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        bool RemoveBundleInstance(int StationIndex);
        
        /// <summary>
        /// Takes the same int as RemoveBundleInstance and AddBundleInstance. The Command result may
        /// arrive as null, so check it before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.Command GetBundleInstance(int StationIndex);
        
        /// <summary>
        /// Has the same signature as RemoveBundleInstance, under DispId 123.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        bool AddBundleInstance(int StationIndex);
        
        /// <summary>
        /// Takes no arguments. The bool result is the only feedback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        bool CreateBundleFeatures();
        
        /// <summary>
        /// A bool query with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        bool IsBundledCommand();
        
        /// <summary>
        /// Bound by DispId 126. Like EXECUTE, it takes no arguments and reports only a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        bool Compute();
        
        /// <summary>
        /// Each Ex member keeps its counterpart's leading parameters and adds Content as a trailing
        /// BSTR. Every Ex member requires TypeIndex, so a call such as GetText(t) that omits the
        /// index becomes GetTextEx(t, 0, content) with the index written out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        bool SetExpressionEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression, PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// The same field pair as GetExpression, plus Content. The result is a BSTR turned into a
        /// .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetExpressionEx(PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// Returns nothing, like RemoveExpression. Read back through GetExpressionEx with the same
        /// three arguments to see the effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void RemoveExpressionEx(PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// Matches GetText's order, except that TypeIndex is required before Content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTextEx(PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// NewVal still comes first, as in PutText. Then come the field pair and Content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        bool PutTextEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewVal, PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// Takes the same three trailing values as GetTextEx and returns a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetToggleStringEx(PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// ToggleIndex stays first, as in SetToggleString. TypeIndex is required here, where that
        /// method gives it a default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        bool SetToggleStringEx(int ToggleIndex, PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// Has the same parameters as SetExpressionEx but is a separate member under DispId 141.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        bool OptimizedSetExpressionEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression, PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// Returns a VARIANT, like get_GetFieldValue, so check the type of the object before
        /// casting. Content is the trailing BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_GetFieldValueEx(PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// A getter with arguments returning a bool for a field pair plus Content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_HasFieldEx(PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// Returns the same int type as get_GetToggleValue, but has no default for TypeIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_GetToggleValueEx(PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// Takes DataType, TypeIndex and Content and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_GetDataTypeCountUniqueIndexEx(PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// Like get_GetDataTypeCount, it takes no TypeIndex, so its arguments are only DataType and
        /// Content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_GetDataTypeCountEx(PCDLRN.ENUM_FIELD_TYPES DataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// Returns a Command interface pointer rather than the bool that Next returns. The result
        /// may be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.Command GetNext();
        
        /// <summary>
        /// The counterpart of GetNext under DispId 148. It also returns a Command that may be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.Command GetPrev();
        /// <summary>
        /// Properties the dispatcher reads and writes. Their DispIds are this interop's own, numbered
        /// on from the highest DispId of the methods: the server's numbers for them are not known here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(149)]
        OBTYPE Type { get; }
        /// <summary>
        /// A read-write BSTR property. The setter sends a string through the same dispatch path as
        /// the getter, so both reach the server under DispId 150.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        string ID { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// A read-only property returning a Commands interface pointer. Having no setter, it cannot
        /// be reassigned from here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(151)]
        Commands Parent { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// A get-only interface property. The object returned has its own type, FeatCmd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(152)]
        FeatCmd FeatureCommand { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// A get-only property of type DimensionCmd. It has the same shape as FeatureCommand and
        /// BasicScanCommand.
        /// </summary>
        [System.Runtime.InteropServices.DispId(153)]
        DimensionCmd DimensionCommand { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// The last of the three typed get-only views. It returns a BasicScan pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(154)]
        BasicScan BasicScanCommand { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// IsMeasuredFeature, IsAlignment and IsDimension are read-only bools with consecutive
        /// DispIds 155 to 157.
        /// </summary>
        [System.Runtime.InteropServices.DispId(155)]
        bool IsMeasuredFeature { get; }
        /// <summary>
        /// A read-only bool under DispId 156.
        /// </summary>
        [System.Runtime.InteropServices.DispId(156)]
        bool IsAlignment { get; }
        /// <summary>
        /// A read-only bool under DispId 157.
        /// </summary>
        [System.Runtime.InteropServices.DispId(157)]
        bool IsDimension { get; }
        /// <summary>
        /// The only bool property here with a setter. It is dispatched under DispId 158, separately
        /// from the Mark method at DispId 32.
        /// </summary>
        [System.Runtime.InteropServices.DispId(158)]
        bool Marked { get; set; }
    }
}
