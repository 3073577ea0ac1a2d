/*
 * Declares a late-bound COM dispatch interface through which managed code drives a part program
 * object held by an external server. It covers saving and closing, importing and exporting files,
 * running execution, reading and setting variables, and obtaining windows and commands. No managed
 * code implements it. The runtime packs each call into an IDispatch::Invoke carrying the member's
 * DispId, so the numbers, not the order of declaration, decide which server member runs. Strings
 * cross as BSTRs and object parameters as VARIANTs. Returned wrappers such as Command, Variable
 * and StringArray can be handed back into other members of this same interface.
 */
namespace PCDLRN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    using System.Reflection;
    
    
    /// <summary>
    /// FDispatchable and InterfaceIsIDispatch make every member late-bound through IDispatch. The
    /// Guid identifies the interface to COM, and ComImport marks it as a COM type that the runtime
    /// wraps rather than a managed implementation. Editing the Guid or the dispatch flags changes
    /// how the runtime binds a server object to this type.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("0699769F-B3D6-11D1-AF79-004005421EEC")]
    [DefaultMember("_Name")]
    [ComImport()]
    public interface IPartProgram {
        
        /// <summary>
        /// DispId 17 is the lowest number used here. Gaps in the numbering, such as 26 or 33 to 35,
        /// do no harm, because dispatch finds a member by its number and not by its position in the
        /// interface.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// The file name is passed as a BSTR. The bool that comes back is the server's own result
        /// for the call.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Export([MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Import2 (DispId 121) takes the same name plus a MERGE flag. The two are distinct server
        /// members reached through different numbers, not overloads of one member.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Import([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Quit();
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Save();
        
        /// <summary>
        /// SaveAs, SaveAs2 and SaveAs3 are separate members with their own DispIds. Each later one
        /// adds arguments rather than replacing the earlier one.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAs([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Activate();
        
        /// <summary>
        /// EXECUTE and AsyncExecute (DispId 27) are separate server members. Both hand back a bool.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EXECUTE();
        
        /// <summary>
        /// The two BSTRs and the ENUM_PCDMSG_TYPES value go to the server, and its
        /// ENUM_PCDMSG_RETVALS value comes back. Both enums cross as their underlying integers.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        ENUM_PCDMSG_RETVALS MessageBox([MarshalAs(UnmanagedType.BStr)] string Message, [MarshalAs(UnmanagedType.BStr)] string TITLE, ENUM_PCDMSG_TYPES Type);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AsyncExecute();
        
        /// <summary>
        /// Returns a Variable interface wrapper. SetVariableValue accepts the same type, so a value
        /// read here can be passed straight back under another name.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Variable GetVariableValue([MarshalAs(UnmanagedType.BStr)] string VarName);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetVariableValue([MarshalAs(UnmanagedType.BStr)] string VarName, [MarshalAs(UnmanagedType.Interface)] Variable Value);
        
        /// <summary>
        /// bExecOrder is declared as int rather than bool, so callers pass an integer for the
        /// server to read. DmisOut2 adds a third int of the same kind.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DmisOut(int bExecOrder, [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RefreshPart();
        
        /// <summary>
        /// Both the argument and the return value are plain ints. What the returned number means is
        /// decided by the server.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OverrideExecuteSpeed(int NewSpeed);
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ToggleMasterSlaveMode();
        
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool LoadLayout([MarshalAs(UnmanagedType.BStr)] string LayoutFileName);
        
        /// <summary>
        /// The arm is chosen by an int, as it is in WaitUntilExecuted, GetExecutionWindow and
        /// GetReadoutWindow.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsProbeAnalog(int ArmNumber);
        
        /// <summary>
        /// Takes two Command wrappers, which can come from Guess, CreateGuessWithDimension or the
        /// Commands property. DoAutoInsertMoves and DoCollisionDetectPath take the same start and
        /// end pair.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetExecutionBlock([MarshalAs(UnmanagedType.Interface)] Command StartCommand, [MarshalAs(UnmanagedType.Interface)] Command endCommand);
        
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ClearExecutionBlock();
        
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RunJournalFile([MarshalAs(UnmanagedType.BStr)] string lpszJFileName);
        
        /// <summary>
        /// The call is a synchronous COM call, so the calling thread waits until the server
        /// returns. The timeout and arm are passed through as plain ints.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool WaitUntilExecuted([MarshalAs(UnmanagedType.Interface)] Command Command, int timeout, int Arm);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EditRulesFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ClearTADs();
        
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ClearAllTADs();
        
        /// <summary>
        /// DmisOut2 adds bOutputLastInstanceOnly, another int flag, after the same two arguments as
        /// DmisOut.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DmisOut2(int bExecOrder, [MarshalAs(UnmanagedType.BStr)] string FileName, int bOutputLastInstanceOnly);
        
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AutoCreateGroupsForIXVIVANMessPrograms(int bUseDimensionName);
        
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetVerifyFeaturesFlag();
        
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ClearVerifyFeaturesFlag();
        
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IgnoreLearnModeHits(int bState);
        
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ImportUGDCI([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExternalCommandEvent(int CommandId, int EventId);
        
        /// <summary>
        /// CalcAdjustTransform takes two alignment IDs as BSTRs. It returns a DmisMatrix interface
        /// wrapper from the server.
        /// </summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DmisMatrix CalcAdjustTransform([MarshalAs(UnmanagedType.BStr)] string Part1AlignID, [MarshalAs(UnmanagedType.BStr)] string Part2AlignID);
        
        /// <summary>
        /// Returns a Command wrapper built from the GUESSTYPE value. addFeat crosses as an int.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command Guess(GUESSTYPE featType, int addFeat);
        
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RemoveLastLearnHit();
        
        /// <summary>
        /// The arguments go into the dispatch call in declared order. Reordering these eleven
        /// parameters here would send values to the wrong server parameters without any compile
        /// error, because the binding is resolved only at run time.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command CreateGuessWithDimension(GUESSTYPE featType, int addFeat, [MarshalAs(UnmanagedType.BStr)] string dimID, double nom1, double nom2, double Plus, double Minus, double form, int mmUnits, int includeLocation, [MarshalAs(UnmanagedType.Interface)] Command refCmd);
        
        /// <summary>
        /// Returns an ExecutionWindow wrapper for the given arm. GetReadoutWindow (DispId 82) works
        /// the same way for a ReadoutWindow.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ExecutionWindow GetExecutionWindow(int Arm);
        
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetIPPlanVersion([MarshalAs(UnmanagedType.BStr)] string UID, int version);
        
        /// <summary>
        /// The parameter is marshalled as a VARIANT, so any value the VARIANT marshaller accepts
        /// can be passed. The server decides how to read it.
        /// </summary>
        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetExecutionMarkedSet([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ClearExecutionMarkedSet();
        
        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetExecutionMarkedSetIndex();
        
        /// <summary>
        /// A ref string marshalled as BStr sends the caller's current value in and takes back the
        /// server's replacement. The caller's variable may therefore hold a new string after the
        /// call, separate from the int return.
        /// </summary>
        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMarkedSetName(int index, [MarshalAs(UnmanagedType.BStr)] ref string markedSetName);
        
        /// <summary>
        /// Both ints are passed by reference, so the server can write new values into each of the
        /// caller's variables. The int result is a third, separate value.
        /// </summary>
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMarkedSetNumbers(ref int mazAllowedMarkedSets, ref int markedSetCount);
        
        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReadoutWindow GetReadoutWindow(int Arm);
        
        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExportToXML([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ImportXML([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetupFeatureBasedMeasurement([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAs2([MarshalAs(UnmanagedType.BStr)] string Name, bool CadAsReference);
        
        /// <summary>
        /// The result arrives as a VARIANT converted to a managed object. The caller must inspect
        /// its runtime type before using it.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAvailableSchemasForSaveAs(bool bSchemaNumbers);
        
        /// <summary>
        /// The middle argument is a VARIANT, as in SetExecutionMarkedSet. CadAsReference crosses as
        /// a bool, as in SaveAs2.
        /// </summary>
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveAs3([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object NameOrSchema, bool CadAsReference);
        
        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExecuteMiniRoutineByName([MarshalAs(UnmanagedType.BStr)] string Name, bool AlignmentDependencies);
        
        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExecuteMiniRoutineByUID([MarshalAs(UnmanagedType.BStr)] string UID, bool AlignmentDependencies);
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CopyAutoFeatureInspectionPlannerSettingsIntoRegistryDefaultSettings();
        
        /// <summary>
        /// AlignID goes over as a BSTR, and the server's int result comes back unchanged.
        /// </summary>
        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCadEqualPart([MarshalAs(UnmanagedType.BStr)] string AlignID);
        
        [DispId(105)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExportDataToXML([MarshalAs(UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// Returns an XMLImport_StatusCode rather than a bool. ImportPlanxmlIntoExisting (DispId
        /// 109) reports through the same enum.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        XMLImport_StatusCode ImportPlanxml([MarshalAs(UnmanagedType.BStr)] string xmlFileName);
        
        [DispId(109)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        XMLImport_StatusCode ImportPlanxmlIntoExisting([MarshalAs(UnmanagedType.BStr)] string xmlFileName);
        
        [DispId(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ImportQuickFeaturesDefaults();
        
        /// <summary>
        /// Uses the same start and end Command pair as SetExecutionBlock and returns the server's
        /// bool. DoCollisionDetectPath takes that pair but returns nothing.
        /// </summary>
        [DispId(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DoAutoInsertMoves([MarshalAs(UnmanagedType.Interface)] Command StartCommand, [MarshalAs(UnmanagedType.Interface)] Command endCommand);
        
        [DispId(113)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoCollisionDetectPath([MarshalAs(UnmanagedType.Interface)] Command StartCommand, [MarshalAs(UnmanagedType.Interface)] Command endCommand);
        
        [DispId(115)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InjectRepositoryInfo([MarshalAs(UnmanagedType.BStr)] string pathXml, bool isXml);
        
        /// <summary>
        /// FHidden hides the member from type library browsers. It stays fully callable through
        /// this interface.
        /// </summary>
        [DispId(116)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void HighlightFeature([MarshalAs(UnmanagedType.BStr)] string featureName, bool highlight, bool showlabel);
        
        /// <summary>
        /// Returns a StringArray wrapper. This is the type that ExecuteMiniRoutineByNameArray,
        /// ExecuteMiniRoutineByUIDArray and EditReferredCommandsWarningMessage accept.
        /// </summary>
        [DispId(117)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StringArray GetStringArray();
        
        /// <summary>
        /// Takes a StringArray rather than one BSTR, unlike ExecuteMiniRoutineByName. This one
        /// reports a bool where the single-name form returns nothing.
        /// </summary>
        [DispId(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ExecuteMiniRoutineByNameArray([MarshalAs(UnmanagedType.Interface)] StringArray NameArray, bool AlignmentDependencies);
        
        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ExecuteMiniRoutineByUIDArray([MarshalAs(UnmanagedType.Interface)] StringArray UIDArray, bool AlignmentDependencies);
        
        [DispId(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoMappedImport(bool sensorMapping);
        
        [DispId(121)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Import2([MarshalAs(UnmanagedType.BStr)] string Name, bool MERGE);
        
        [DispId(122)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ImportUGDCI2([MarshalAs(UnmanagedType.BStr)] string Name, bool MERGE);
        
        [DispId(123)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoStandardImportAndResetSensorMapping();
        
        /// <summary>
        /// X and Y are plain ints passed alongside the StringArray.
        /// </summary>
        [DispId(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EditReferredCommandsWarningMessage([MarshalAs(UnmanagedType.Interface)] StringArray NameArray, int X, int Y);
        
        [DispId(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReadMSEXml([MarshalAs(UnmanagedType.BStr)] string pathFileXml, [MarshalAs(UnmanagedType.BStr)] string nameFileXml);
        
        /// <summary>
        /// Both the full file name and the useExecutionData flag go to the server. The bool result
        /// is the server's own.
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ExportStatsFile([MarshalAs(UnmanagedType.BStr)] string fullFileName, bool useExecutionData);
        
        /// <summary>
        /// The port number crosses as an int. StopMeshFromOptoCat takes no arguments.
        /// </summary>
        [DispId(132)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool StartMeshFromOptoCat(int _port);
        
        [DispId(133)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StopMeshFromOptoCat();
        
        /// <summary>
        /// This is hidden like HighlightFeature, as are the two CNC members after it.
        /// </summary>
        [DispId(141)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void CNCSetMachineName([MarshalAs(UnmanagedType.BStr)] string MachineName);
        
        /// <summary>
        /// The BSTR returned by the server is converted into a managed string for the caller.
        /// </summary>
        [DispId(143)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CNCGetMachineListName(int _index);
        
        [DispId(144)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int CNCStartProgram([MarshalAs(UnmanagedType.BStr)] string FileName, int macroNumber);
        
        /// <summary>
        /// Takes one Command wrapper and returns nothing, so no result comes back to the caller.
        /// </summary>
        [DispId(145)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InsertTipCommandIfRequired([MarshalAs(UnmanagedType.Interface)] Command insertionBefore);
        
        /// <summary>
        /// Like WaitUntilExecuted, this blocks the caller until the server returns its bool.
        /// </summary>
        [DispId(146)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool WaitUntilCreatingPathLinesDone(int timeout);
        
        /// <summary>
        /// DispId 148 is the highest number among the methods. The properties below continue from
        /// 149.
        /// </summary>
        [DispId(148)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ExecuteByDynamicInspection(bool markAlignment, bool markManualAlignmentFeature, int Mode);
        /// <summary>
        /// Properties the dispatcher reads and writes. Their DispIds are this interop's own, numbered
        /// on from the highest DispId of the methods: the server's numbers for them are not known here.
        /// </summary>
        [DispId(149)]
        Commands Commands { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The get accessor returns an EditWindow interface wrapper. No setter is declared.
        /// </summary>
        [DispId(150)]
        EditWindow EditWindow { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The unit type is returned as a UNITTYPE enum value, converted from the integer the
        /// server sends.
        /// </summary>
        [DispId(151)]
        UNITTYPE Units { get; }
        /// <summary>
        /// The GDT standard comes back as a GDTTYPE enum value, in the same way as Units.
        /// </summary>
        [DispId(152)]
        GDTTYPE GDTStandard { get; }
        /// <summary>
        /// A plain int read from the server. It has only a getter, like the other four properties.
        /// </summary>
        [DispId(153)]
        int ProgramVersionSchema { get; }
    }
}
