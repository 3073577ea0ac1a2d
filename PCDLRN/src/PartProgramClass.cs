/*
 * Declares the managed wrapper for a COM part-program object. Every method and property is extern
 * with InternalCall, so there is no managed body: the runtime forwards each call to the COM object
 * under the listed DispId and marshals the arguments. Strings cross as BSTRs, object parameters as
 * VARIANTs and PCDLRN types as interface pointers. Objects returned here, such as the Command from
 * Guess or the StringArray from GetStringArray, can therefore be passed back into
 * SetExecutionBlock, WaitUntilExecuted or ExecuteMiniRoutineByNameArray. No managed state is kept,
 * and because of FCanCreate, `new PartProgramClass()` activates the COM class named by the Guid.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("069986B7-B3D6-11D1-AF79-004005421EEC"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("_Name"), ComSourceInterfaces("PCDLRN.IPartProgramEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public partial class PartProgramClass : IPartProgram, PCDLRN.PartProgram, IPartProgramEvents_Event
    {
        /// <summary>
        /// PreserveSig keeps each signature exactly as declared, and InternalCall means the
        /// runtime's COM interop supplies the body. Close is void, so the caller gets no success
        /// value back.
        /// </summary>
        [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        /// <summary>
        /// Name is converted to a BSTR for the call. The bool result is whatever the COM method
        /// returns, and nothing on the managed side checks the path first.
        /// </summary>
        [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Export([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Import2 at DispId 0x79 takes the same Name plus a MERGE flag; this form has no flag.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Import([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Quit returns a bool, unlike Close, which is void, so only here can the caller see an
        /// outcome.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Quit();
        [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Save();
        /// <summary>
        /// SaveAs2 and SaveAs3 further down extend this call with a CadAsReference flag and a
        /// schema VARIANT.
        /// </summary>
        [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SaveAs([MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        /// <summary>
        /// EXECUTE and AsyncExecute share the same bool-only signature under separate DispIds (24
        /// and 27). Any difference in behaviour lies in the COM implementation.
        /// </summary>
        [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool EXECUTE();
        /// <summary>
        /// Both strings become BSTRs, and the ENUM_PCDMSG_TYPES argument passes as its underlying
        /// integer. The reply comes back as an ENUM_PCDMSG_RETVALS value.
        /// </summary>
        [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern ENUM_PCDMSG_RETVALS MessageBox([MarshalAs(UnmanagedType.BStr)] string Message, [MarshalAs(UnmanagedType.BStr)] string TITLE, ENUM_PCDMSG_TYPES Type);
        [DispId(27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool AsyncExecute();
        /// <summary>
        /// The hex DispIds continue the decimal ones, so 0x1c is 28 and 0x1d is 29. The runtime
        /// wraps the returned Variable interface pointer, and SetVariableValue takes the same type,
        /// so a value read here can be written back under a name.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PCDLRN.Variable GetVariableValue([MarshalAs(UnmanagedType.BStr)] string VarName);
        /// <summary>
        /// Value crosses as an interface pointer, and passing a null reference sends a null
        /// pointer.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetVariableValue([MarshalAs(UnmanagedType.BStr)] string VarName, [MarshalAs(UnmanagedType.Interface)] PCDLRN.Variable Value);
        /// <summary>
        /// bExecOrder is declared as int, not bool, so it crosses as a plain 32-bit integer with no
        /// bool conversion. DmisOut2 adds bOutputLastInstanceOnly in the same way.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DmisOut(int bExecOrder, [MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RefreshPart();
        /// <summary>
        /// The returned int comes from the COM method; nothing here derives it from NewSpeed.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OverrideExecuteSpeed(int NewSpeed);
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ToggleMasterSlaveMode();
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool LoadLayout([MarshalAs(UnmanagedType.BStr)] string LayoutFileName);
        /// <summary>
        /// ArmNumber is an int passed through unchanged, as is Arm in GetExecutionWindow,
        /// GetReadoutWindow and WaitUntilExecuted. Which values are valid is decided on the COM
        /// side.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsProbeAnalog(int ArmNumber);
        /// <summary>
        /// Both ends are Command interface pointers, for example from the Commands property or
        /// Guess. ClearExecutionBlock takes no arguments, and nothing managed records whether a
        /// block is currently set.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetExecutionBlock([MarshalAs(UnmanagedType.Interface)] PCDLRN.Command StartCommand, [MarshalAs(UnmanagedType.Interface)] PCDLRN.Command endCommand);
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ClearExecutionBlock();
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool RunJournalFile([MarshalAs(UnmanagedType.BStr)] string lpszJFileName);
        /// <summary>
        /// The calling thread stays inside this call until the COM method returns. timeout is
        /// passed through without conversion, so its unit is whatever the COM side uses.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool WaitUntilExecuted([MarshalAs(UnmanagedType.Interface)] PCDLRN.Command Command, int timeout, int Arm);
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EditRulesFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ClearTADs();
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ClearAllTADs();
        /// <summary>
        /// Same leading arguments as DmisOut, plus one more int flag, again with no bool
        /// conversion.
        /// </summary>
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DmisOut2(int bExecOrder, [MarshalAs(UnmanagedType.BStr)] string FileName, int bOutputLastInstanceOnly);
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool AutoCreateGroupsForIXVIVANMessPrograms(int bUseDimensionName);
        /// <summary>
        /// DispId 60 is written in decimal among hex ids (0x3c). Its pair ClearVerifyFeaturesFlag
        /// is a separate call, and no managed flag tracks the current state.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetVerifyFeaturesFlag();
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ClearVerifyFeaturesFlag();
        /// <summary>
        /// bState is an int rather than bool, so callers pass the integer they intend with no bool
        /// conversion.
        /// </summary>
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IgnoreLearnModeHits(int bState);
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ImportUGDCI([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Two ints go in and nothing is returned, so the caller gets no confirmation that the
        /// event was handled.
        /// </summary>
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ExternalCommandEvent(int CommandId, int EventId);
        /// <summary>
        /// Two alignment IDs go in as BSTRs, and a DmisMatrix comes back as a runtime-wrapped
        /// interface pointer.
        /// </summary>
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PCDLRN.DmisMatrix CalcAdjustTransform([MarshalAs(UnmanagedType.BStr)] string Part1AlignID, [MarshalAs(UnmanagedType.BStr)] string Part2AlignID);
        /// <summary>
        /// featType passes as its enum's integer and addFeat as an int. CreateGuessWithDimension
        /// below takes the same two leading arguments plus dimension data.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PCDLRN.Command Guess(PCDLRN.GUESSTYPE featType, int addFeat);
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool RemoveLastLearnHit();
        /// <summary>
        /// The eleven arguments go in declaration order. The four doubles are 8-byte floats,
        /// mmUnits and includeLocation are ints, and refCmd is an interface pointer that may be
        /// null.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PCDLRN.Command CreateGuessWithDimension(PCDLRN.GUESSTYPE featType, int addFeat, [MarshalAs(UnmanagedType.BStr)] string dimID, double nom1, double nom2, double Plus, double Minus, double form, int mmUnits, int includeLocation, [MarshalAs(UnmanagedType.Interface)] PCDLRN.Command refCmd);
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PCDLRN.ExecutionWindow GetExecutionWindow(int Arm);
        [DispId(0x4a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetIPPlanVersion([MarshalAs(UnmanagedType.BStr)] string UID, int version);
        /// <summary>
        /// NameorNum is sent as a VARIANT whose type the runtime picks from the boxed value: a
        /// string becomes VT_BSTR and an int becomes VT_I4.
        /// </summary>
        [DispId(0x4d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetExecutionMarkedSet([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        [DispId(0x4e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ClearExecutionMarkedSet();
        /// <summary>
        /// Takes no input; the index is whatever the COM side reports for the current marked set.
        /// </summary>
        [DispId(0x4f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetExecutionMarkedSetIndex();
        /// <summary>
        /// markedSetName is a ref BSTR. The current string is sent in, and on return it is replaced
        /// by the BSTR the COM method leaves; the int result comes back separately.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetMarkedSetName(int index, [MarshalAs(UnmanagedType.BStr)] ref string markedSetName);
        /// <summary>
        /// Both counts are ref ints, so C# requires the caller to assign the variables before the
        /// call, and the COM method may overwrite both.
        /// </summary>
        [DispId(0x51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetMarkedSetNumbers(ref int mazAllowedMarkedSets, ref int markedSetCount);
        [DispId(0x52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PCDLRN.ReadoutWindow GetReadoutWindow(int Arm);
        [DispId(0x53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ExportToXML([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ImportXML([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetupFeatureBasedMeasurement([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SaveAs2([MarshalAs(UnmanagedType.BStr)] string Name, bool CadAsReference);
        /// <summary>
        /// The VARIANT result arrives as object. If it holds a SAFEARRAY, the caller receives a
        /// managed array and must cast according to bSchemaNumbers.
        /// </summary>
        [DispId(0x5f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAvailableSchemasForSaveAs(bool bSchemaNumbers);
        /// <summary>
        /// NameOrSchema is marshaled as a VARIANT, so a string or a number can be passed in that
        /// one position.
        /// </summary>
        [DispId(0x60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SaveAs3([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object NameOrSchema, bool CadAsReference);
        /// <summary>
        /// The Name and UID forms are void. The array forms at 0x76 and 0x77 return bool, so only
        /// those report a result.
        /// </summary>
        [DispId(0x63), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteMiniRoutineByName([MarshalAs(UnmanagedType.BStr)] string Name, bool AlignmentDependencies);
        [DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteMiniRoutineByUID([MarshalAs(UnmanagedType.BStr)] string UID, bool AlignmentDependencies);
        [DispId(0x65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CopyAutoFeatureInspectionPlannerSettingsIntoRegistryDefaultSettings();
        [DispId(0x66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetCadEqualPart([MarshalAs(UnmanagedType.BStr)] string AlignID);
        [DispId(0x69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ExportDataToXML([MarshalAs(UnmanagedType.BStr)] string Path);
        [DispId(0x6c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern PCDLRN.XMLImport_StatusCode ImportPlanxml([MarshalAs(UnmanagedType.BStr)] string xmlFileName);
        [DispId(0x6d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern PCDLRN.XMLImport_StatusCode ImportPlanxmlIntoExisting([MarshalAs(UnmanagedType.BStr)] string xmlFileName);
        [DispId(0x6f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ImportQuickFeaturesDefaults();
        [DispId(0x70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DoAutoInsertMoves([MarshalAs(UnmanagedType.Interface)] PCDLRN.Command StartCommand, [MarshalAs(UnmanagedType.Interface)] PCDLRN.Command endCommand);
        [DispId(0x71), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DoCollisionDetectPath([MarshalAs(UnmanagedType.Interface)] PCDLRN.Command StartCommand, [MarshalAs(UnmanagedType.Interface)] PCDLRN.Command endCommand);
        [DispId(0x73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void InjectRepositoryInfo([MarshalAs(UnmanagedType.BStr)] string pathXml, bool isXml);
        /// <summary>
        /// FHidden hides the method from type-library browsers, but it is still callable from C#
        /// like any other member.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x74), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void HighlightFeature([MarshalAs(UnmanagedType.BStr)] string featureName, bool highlight, bool showlabel);
        /// <summary>
        /// This is the source of StringArray objects for ExecuteMiniRoutineByNameArray,
        /// ExecuteMiniRoutineByUIDArray and EditReferredCommandsWarningMessage.
        /// </summary>
        [DispId(0x75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PCDLRN.StringArray GetStringArray();
        [DispId(0x76), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ExecuteMiniRoutineByNameArray([MarshalAs(UnmanagedType.Interface)] PCDLRN.StringArray NameArray, bool AlignmentDependencies);
        [DispId(0x77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ExecuteMiniRoutineByUIDArray([MarshalAs(UnmanagedType.Interface)] PCDLRN.StringArray UIDArray, bool AlignmentDependencies);
        [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DoMappedImport(bool sensorMapping);
        /// <summary>
        /// MERGE is a real bool here, unlike the int flags used by DmisOut and IgnoreLearnModeHits.
        /// </summary>
        [DispId(0x79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Import2([MarshalAs(UnmanagedType.BStr)] string Name, bool MERGE);
        [DispId(0x7a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ImportUGDCI2([MarshalAs(UnmanagedType.BStr)] string Name, bool MERGE);
        [DispId(0x7b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DoStandardImportAndResetSensorMapping();
        [DispId(0x7d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EditReferredCommandsWarningMessage([MarshalAs(UnmanagedType.Interface)] PCDLRN.StringArray NameArray, int X, int Y);
        [DispId(0x7f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ReadMSEXml([MarshalAs(UnmanagedType.BStr)] string pathFileXml, [MarshalAs(UnmanagedType.BStr)] string nameFileXml);
        [DispId(0x83), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ExportStatsFile([MarshalAs(UnmanagedType.BStr)] string fullFileName, bool useExecutionData);
        /// <summary>
        /// _port is passed through as an int. StopMeshFromOptoCat takes no arguments, and nothing
        /// here tracks whether a start is pending.
        /// </summary>
        [DispId(0x84), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool StartMeshFromOptoCat(int _port);
        [DispId(0x85), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StopMeshFromOptoCat();
        /// <summary>
        /// The CNC members are hidden from type-library browsing through FHidden, but remain
        /// ordinary callable members.
        /// </summary>
        [DispId(0x8d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void CNCSetMachineName([MarshalAs(UnmanagedType.BStr)] string MachineName);
        /// <summary>
        /// The BSTR return value is converted to a managed string, and the marshaler frees the
        /// native BSTR.
        /// </summary>
        [DispId(0x8f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CNCGetMachineListName(int _index);
        [DispId(0x90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int CNCStartProgram([MarshalAs(UnmanagedType.BStr)] string FileName, int macroNumber);
        /// <summary>
        /// insertionBefore is a Command interface pointer marking the insertion position. The void
        /// return means the caller cannot tell whether anything was inserted.
        /// </summary>
        [DispId(0x91), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void InsertTipCommandIfRequired([MarshalAs(UnmanagedType.Interface)] PCDLRN.Command insertionBefore);
        /// <summary>
        /// Blocks in the same way as WaitUntilExecuted, with timeout passed through unconverted,
        /// and returns the COM method's bool.
        /// </summary>
        [DispId(0x92), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool WaitUntilCreatingPathLinesDone(int timeout);
        /// <summary>
        /// Two bools and an int Mode go in declaration order, and a single bool comes back.
        /// </summary>
        [DispId(0x94), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ExecuteByDynamicInspection(bool markAlignment, bool markManualAlignmentFeature, int Mode);
        /// <summary>
        /// Properties of the default interface, with the same DispIds as there.
        /// </summary>
        [DispId(149)]
        public virtual extern Commands Commands
        {
            // Only a getter is declared, so assigning to the property does not compile. Each read
            // is a separate COM call that returns a fresh runtime wrapper.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(150)]
        public virtual extern EditWindow EditWindow
        {
            // Read-only interface getter; each access goes through the COM object rather than a
            // cached field.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(151)]
        public virtual extern UNITTYPE Units
        {
            // The UNITTYPE enum value is converted from the integer the COM getter returns.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(152)]
        public virtual extern GDTTYPE GDTStandard
        {
            // The result is read fresh on each access, like Units.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(153)]
        public virtual extern int ProgramVersionSchema
        {
            // A plain int with no enum type, so any interpretation of the number is left to the
            // caller.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
    }
}
