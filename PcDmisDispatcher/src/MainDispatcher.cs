/*
 * Imports a MetIL stream and an analysis stream into a PC-DMIS part program through the PCDLRN
 * automation API. ImportFromFile opens a trace, converts both JSON streams and attaches to the
 * active program, then checks the GD&T standard and converts units. MetilProcessor and then
 * AnalysisProcessor turn the documents into Elements, which are appended to the end of the
 * routine. An element whose input calculation is not current, or whose dependencies are pending,
 * waits in a stand-by set and is retried before each later command. With the
 * ClientAsSoonAsPossible setting, every element is first collected in one list, reordered so
 * dependents follow what they reference, and added in a single pass. A map from Cruiser IDs to
 * created commands lets later elements resolve references; it is cleared after each import.
 */
using System;
using static PcDmisDispatcher.Processors.MetilProcessor;
using static PcDmisDispatcher.Processors.AnalysisProcessor;
using CruiserLRN = CruiserToPcDMis.Core.ApplicationLRN;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using PCDLRN;
using PcDmisDispatcher.SharedUtilities;
using PcDmisDispatcher.Processors;
using PcDmisDispatcher.Trace;
using CruiserToPcDMis.Core;
using ApplicationSettings = CruiserToPcDMis.Core.ApplicationSettings;
using SharedUtilities;
using Lantezo.Reflection;
using Lantezo.Schema.V1009.MetILInstructions;
using PcDmisDispatcher.Error;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Comments;
using Comment = PcDmisDispatcher.Comments.Comment;
using JsonConverterFromStream.Models;
using PcDmisDispatcher.ConstructedFeatures;
using JsonConverterFromStream;
using Cruiser.Metrology.Models.Analysis;
using PcDmisDispatcher.GDT;

namespace PcDmisDispatcher
{
    /// <summary>
    /// Dispose restores the registry options changed through the shared utilities and quits the
    /// PC-DMIS application started by the constructors.
    /// </summary>
    public class MainDispatcher : IMainDispatcher, IDisposable
    {
        public string DeploymentFileName { get; set; }

        public DirectoryInfo RootDir { get; set; }

        /// <summary>
        /// No setter is shown for machine or unitType, so every part program created here gets
        /// "Offline" and millimetres.
        /// </summary>
        private string machine = "Offline"; //Offline by default
        private string probe = "";
        public string Probe { get => probe; set => probe = value; }
        private UNITTYPE unitType = UNITTYPE.MM; //mm by default

        /// <summary>
        /// Holds the output calculation of the last added element or alignment; elements whose
        /// InputCalculation differs from it are parked in the stand-by set.
        /// </summary>
        public string CurrentInputcalculation { get; set; }

        public bool DispatchingInProgress { get; set; }

        /// <summary>
        /// Keyed by CruiserId and filled with TryAdd, so the first command created for an ID is
        /// kept; it is handed to every CreateCommand call.
        /// </summary>
        private Dictionary<string, Command> pcDmisToCruiserIdsMap;

        private MetilProcessor metilProc;
        private AnalysisProcessor analysisProc;
        private readonly bool addDisabledElementsToPcDmisAsMarked = true;

        public CommonSharedUtilities Utilities { get => utilities; set => utilities = value; }
        private CommonSharedUtilities utilities = new CommonSharedUtilities();

        /// <summary>
        /// A set, so an element parked more than once is held only once; it is emptied by Reset.
        /// </summary>
        HashSet<Element> StandByElements = new HashSet<Element>();

        /// <summary>
        /// Copied from ApplicationSettings at the start of each ImportFromFile; when true, elements
        /// are queued in fullListofElements instead of being added as they are produced.
        /// </summary>
        private bool addAsSoonAsPossible = false;
        private List<Element> fullListofElements = new();

        public TraceLogger TraceLogger { get => traceLogger; }
        private TraceLogger traceLogger;

        /// <summary>
        /// Both constructors start the PC-DMIS application through the utilities and prepare an
        /// empty ID map before any import.
        /// </summary>
        public MainDispatcher(DirectoryInfo root)
        {
            RootDir = root;
            utilities.CreatePCDApp(true);


            InitializePcDmisToCruiserIdsMap();
        }

        public MainDispatcher()
        {
            var path = GarrolorPath.GetSystemVisibleDataPath();
            RootDir = new DirectoryInfo(path);
            utilities.CreatePCDApp(true);


            InitializePcDmisToCruiserIdsMap();
        }

        private Dictionary<string, string> probeList;
        public Dictionary<string, string> ProbeList { get => probeList; set => probeList = value; }

        public void Dispose()
        {
            utilities.RestoreRegistryOptions();
            utilities.QuitApplication();
        }

        /// <summary>
        /// The probe can be set only once: it returns false for a blank name or when a probe is
        /// already held, until Reset clears it.
        /// </summary>
        public bool InitProbe(string probeName)
        {
            if (!string.IsNullOrWhiteSpace(probeName) && string.IsNullOrWhiteSpace(Probe))
            {
                Probe = probeName;
                return true;
            }
            return false;
        }
        private void RemoveCommandFromDependencies(Element command)
        {
            if (command == null)
                return;

            if (metilProc == null)
                return;

            metilProc.RemoveCommandFromDependencies(command);
        }
        /// <summary>
        /// Walks from the last index down, so removing the element just visited leaves the lower
        /// indexes still to be visited. Adding an element can move CurrentInputcalculation forward,
        /// which may make other parked elements addable; those at lower indexes get their chance in
        /// this pass, the rest on the next call.
        /// </summary>
        private void CheckStandByList()
        {
            for (int i = StandByElements.Count - 1; i >= 0; i--)
            {
                var elem = StandByElements.ElementAt(i);
                if (CanAddElement(elem))
                {
                    var commandAdded = AddToTheEndOfMeasurementRoutine(elem);
                    if (commandAdded != null && !string.IsNullOrEmpty(elem.CruiserId))
                        pcDmisToCruiserIdsMap.TryAdd(elem.CruiserId, commandAdded);
                    StandByElements.Remove(elem);
                }
            }
        }
        private void AddToStandByList(Element elem)
        {
            StandByElements.Add(elem);
        }
        /// <summary>
        /// Rules: null is rejected; an element with no InputCalculation is always allowed; one
        /// whose InputCalculation differs from the current one must wait. When it matches, the
        /// element waits only if it also has a different OutputCalculation and the MetIL processor
        /// reports dependencies. Example: current "A", element input "A", output "B", with pending
        /// dependencies: parked.
        /// </summary>
        private bool CanAddElement(Element elem)
        {
            bool possible = true;

            if (elem == null)
                return false;

            if (!string.IsNullOrEmpty(elem.InputCalculation))
            {
                if (string.Compare(elem.InputCalculation, CurrentInputcalculation) == 0)
                {
                    if (!string.IsNullOrEmpty(elem.OutputCalculation))
                    {
                        if ((elem.InputCalculation != elem.OutputCalculation) && (metilProc != null))
                        {
                            if (metilProc.areThereDependencies(elem))
                                possible = false;
                        }
                    }
                }
                else
                    possible = false;
            }
            return possible;
        }
        private void CreateTrace(string fileName, bool fromRevId)
        {
            traceLogger = new TraceLogger(RootDir, fileName, fromRevId);
        }
        private void DisposeTrace()
        {
            if (traceLogger != null)
                traceLogger.Dispose();
        }
        /// <summary>
        /// Returns the created PC-DMIS command, or null when the element is null, is an alignment,
        /// or was parked. An alignment only moves CurrentInputcalculation to its output and creates
        /// nothing.
        /// </summary>
        public Command AddToTheEndOfMeasurementRoutine(Element command)
        {
            if (command == null)
                return null;

            //Alignments must be added through RPS lines (explanation PCDLRN help p.11193) or transformed using edit and then recall as RPS
            //checking should be done before considering the command as an instruction parameter 
            if (AlignmentsDispatcher.isAlignment(command))
            {
                CurrentInputcalculation = command.OutputCalculation;
                return null;
            }


            if (!CanAddElement(command))
            {
                //For parameters, which don't have input and output calculations 
                //e.g. checkdistance, prehitdistance, speed but sometimes they need to wait for their dependencies to be fulfilled
                AddToStandByList(command);
                return null;
            }

            if (!addDisabledElementsToPcDmisAsMarked)
                if (command.Disabled)
                    return null;

            // The ID map is passed so the new command can refer to commands created earlier for
            // other Cruiser IDs.
            var pcdCommand = command.CreateCommand(utilities.PcDmisPrg, pcDmisToCruiserIdsMap);


            // Moving the current calculation forward is what lets parked elements with this input
            // pass CanAddElement on the next stand-by check.
            if (!string.IsNullOrEmpty(command.OutputCalculation))
                CurrentInputcalculation = command.OutputCalculation;

            // Once placed, the element is dropped from the MetIL processor's dependency data,
            // which can clear the areThereDependencies check for elements waiting on it.
            RemoveCommandFromDependencies(command);

            return pcdCommand;
        }
        /// <summary>
        /// Each status message carries the share of commands reached so far. commandsDone starts at
        /// 1.0 and is post-incremented, so with 4 commands the messages read 25%, 50%, 75% and
        /// 100%.
        /// </summary>
        public void AddToTheEndOfMeasurementRoutine(List<Element> commands, string statusMessageFormat)
        {
            if (commands == null)
                return;

            int totalCommands = commands.Count;
            double commandsDone = 1.0;

            foreach (Element command in commands)
            {
                string message = $"{statusMessageFormat}             {(commandsDone++ / totalCommands) * 100:F0}%";
                utilities.GetPCDApp().StatusBar = message;

                // Stand-by elements are flushed before each new command, so those whose
                // dependencies were just met go in ahead of it. A final flush runs after the last
                // command, and any still blocked stay in StandByElements until Reset.
                CheckStandByList();

                // Makes the program's last command current before each insert, matching the
                // append-at-end intent of this method.
                utilities.PcDmisCommands.SetCurrentCommand(utilities.PcDmisCommands.LastCommand);

                var commandAdded = AddToTheEndOfMeasurementRoutine(command);
                if (command != null && commandAdded != null && !string.IsNullOrEmpty(command.CruiserId))
                {
                    pcDmisToCruiserIdsMap.TryAdd(command.CruiserId, commandAdded);
                }
            }

            CheckStandByList();

            // The part is refreshed once, after the whole batch and the final stand-by flush.
            utilities.PcDmisPrg.RefreshPart();
        }


        private void CleanPcDmisToCruiserIdsMap()
        {
            pcDmisToCruiserIdsMap.Clear();
        }

        private void CreatePcDmisToCruiserIdsMap()
        {
            pcDmisToCruiserIdsMap = new Dictionary<string, Command>();
        }

        /// <summary>
        /// Creates the map on first use and empties it otherwise, so the same instance is reused
        /// across imports.
        /// </summary>
        private void InitializePcDmisToCruiserIdsMap()
        {
            if (pcDmisToCruiserIdsMap == null)
            {
                CreatePcDmisToCruiserIdsMap();
            }
            else
            {
                CleanPcDmisToCruiserIdsMap();
            }
        }

        public void QuitApplication()
        {
            utilities.QuitApplication();
        }

        /// <summary>
        /// Disposes the trace logger directly, so CreateTrace must have run before this is called.
        /// </summary>
        public void SaveAndQuitPartProgram()
        {
            utilities.SavePartProgram();
            utilities.QuitPartProgram();
            traceLogger.Dispose();
        }

        public void QuitPartProgram()
        {
            utilities.QuitPartProgram();
            traceLogger.Dispose();
        }
        public bool InitializePcDmisActivePartProgram(string deployName, bool isVisible)
        {
            DeploymentFileName = deployName;
            return InitializePcDmisActivePartProgram(isVisible);
        }

        /// <summary>
        /// A mode command is appended only when the program was created: TELVINIA when the flag is
        /// on, otherwise MANUAL.
        /// </summary>
        public bool InitializePcDmisPartProgram(string deployName, bool isVisible, bool telviniaModeON)
        {
            DeploymentFileName = deployName;
            var result = InitializePcDmisPartProgramWithoutFullPath(isVisible);
            if (result)
            {
                if (telviniaModeON)
                {
                    AddMode("TELVINIA");
                    return result;
                }

                AddMode("MANUAL");
            }

            return result;
        }

        public bool InitializePcDmisPartProgram(string deployName, bool isVisible)
        {
            DeploymentFileName = deployName;
            return InitializePcDmisPartProgram(isVisible);
        }

        /// <summary>
        /// Returns true whatever CreatePartProgram does; only the WithoutFullPath variant reports a
        /// result from the utilities.
        /// </summary>
        public bool InitializePcDmisPartProgram(bool isVisible)
        {
            utilities.CreatePartProgram(isVisible, DeploymentFileName, Probe, machine, unitType);
            utilities.SetSummaryMode();

            return true;
        }

        public bool InitializePcDmisPartProgramWithoutFullPath(bool isVisible)
        {
            var result = utilities.CreatePartProgramWithoutFullPath(isVisible, DeploymentFileName, Probe, machine, unitType);
            if (result)
                utilities.SetSummaryMode();

            return result;
        }

        public bool InitializePcDmisActivePartProgram(bool isVisible)
        {
            return utilities.InitializeActiveProgram(isVisible);
        }
        public bool IsGDTStandardUnifiedInRoutine()
        {
            return utilities.IsGDTStandardUnifiedInRoutine();
        }
            
        public bool GDTStandardIsASME()
        {
            return utilities.GDTStandardIsASME();
        }
        public void AddMode(string mode)
        {
            var modeAux = ModeDispatcher.CreateMode(mode);
            AddToTheEndOfMeasurementRoutine(modeAux);
        }

        /// <summary>
        /// Runs between the MetIL and analysis imports: clears the probe, the processor state, the
        /// probe list and the stand-by set. Any MetIL element still parked at that point is dropped
        /// and never added.
        /// </summary>
        private void Reset()
        {
            Probe = "";
            metilProc?.Reset();
            probeList?.Clear();
            StandByElements.Clear();
        }

        /// <summary>
        /// The finally block always disposes the trace, clears the ID map and releases the
        /// application, even when an exception escapes. Saving and closing the program happens only
        /// when the import succeeded and ClientAutoClose is set.
        /// </summary>
        public bool ImportFromFile(string fileName, string metilStream, string analysisStream)
        {
            fullListofElements.Clear();
            addAsSoonAsPossible = ApplicationSettings.ClientAsSoonAsPossible;
            DispatchingInProgress = true;
            bool result = false;
            try
            {
                CreateTrace(fileName, false);
                result = ImportMetilAndAnalysisFromFile(fileName, metilStream, analysisStream);

                if (result)
                {
                    if (ApplicationSettings.ClientAutoClose)
                    {
                        SaveAndQuitPartProgram();
                    }
                }
            }
            finally
            {
                DisposeTrace();
                DispatchingInProgress = false;
                CleanPcDmisToCruiserIdsMap();
                utilities.ReleasePcdApp();
            }

            return result;
        }
        /// <summary>
        /// Returns the analysis import result, or false when the GD&amp;T check blocks the import.
        /// It also returns false, with MetilFromFileImportError traced, when the MetIL stream does
        /// not convert. A failure to attach to the active program traces ActiveProgramError as well
        /// as MetilFromFileImportError.
        /// </summary>
        public bool ImportMetilAndAnalysisFromFile(string fileName, string metilStream, string analysisStream)
        {
            MetilDocumentTemp metilDocument = ConverterFromJson.ConvertToMetilObject(metilStream);

            if (metilDocument != null)
            {
                Cruiser.Metrology.Models.Analysis.AnalysisDocument analysisDocument = ConverterFromJson.ConvertToAnalysisDocumentObject(analysisStream);

                ProbeList = new();
                // Keyed by ToolAssemblyRef; Dictionary.Add throws when two probes share a ref. An
                // empty list is only traced, and the import goes on.
                metilDocument.RuntimeEstimates.Probes.ForEach((probe) => ProbeList.Add(probe.ToolAssemblyRef, probe.Name));
                if(ProbeList.Count == 0)
                {
                    traceLogger.AddTrace(ErrorCodesEnum.ProbeListAsyncImportError);
                }
                var fileNameNoExt = Path.GetFileNameWithoutExtension(fileName);
                // Stores the file name without extension as DeploymentFileName and attaches to the
                // program already open in PC-DMIS instead of creating one.
                if (InitializePcDmisActivePartProgram(fileNameNoExt, true))
                {
                    if (GDTStandardNeedsToBeChanged())
                        return false;

                    // The edit window is hidden for the whole import and restored in the finally
                    // block, even when an exception propagates.
                    var oldEditWindowVisibility = utilities.PcDmisPrg.EditWindow.Visible;
                    utilities.PcDmisPrg.EditWindow.Visible = false;
                    try
                    {
                        var currentTime = DateTime.Now;
                        Comment texttoAdd = new("Import", CommentTypesEnum.PCD_COMMENT_DOCUMENTATION,
                            CommonResources.Properties.Resources.ImportingStartedComment+" "+ currentTime.ToString("dd/MM/yyyy HH:mm:ss") + "--------------------", false, false, 0);

                        AddComment(texttoAdd);
                    
                        // Values are converted to the routine's units before the processors read
                        // the document, so every element is built in the routine's own units.
                        ConvertMetilDocumentValuesBasedOnRoutineSetting(metilDocument);
                        ImportMetilFromFile(metilDocument, analysisDocument);
                        Reset();
                        
                        // Reset has already run, so the analysis import starts with an empty
                        // stand-by set and a cleared probe.
                        var analysisResult = ImportAnalysisFromFile(analysisDocument, analysisStream);

                        Comment texttoAdd2 = new("Import", CommentTypesEnum.PCD_COMMENT_DOCUMENTATION,
                                    CommonResources.Properties.Resources.ImportingDoneComment+ "--------------------", false, false, 0);
                        AddComment(texttoAdd2);
                        return analysisResult;
                    }
                    finally
                    {
                        utilities.PcDmisPrg.EditWindow.Visible = oldEditWindowVisibility;
                    }
                }
                else
                {
                    traceLogger.AddTrace(ErrorCodesEnum.ActiveProgramError);
                }
            }
            traceLogger.AddTrace(ErrorCodesEnum.MetilFromFileImportError);
            return false;
        }
        private bool RoutineSettingIsInch()
        {
            return Utilities.PcDmisPrg.Units == UNITTYPE.INCH;
        }

        /// <summary>
        /// Only MeasurePoint, MoveAbsolute, MoveToSafePosition and ScanPoints instructions are
        /// passed to their dispatchers for conversion; every other instruction is left as read.
        /// </summary>
        private void ConvertMetilDocumentValuesBasedOnRoutineSetting(MetilDocumentTemp metilDocument)
        {
            if (metilDocument != null)
            {
                var routineSettingIsInch = RoutineSettingIsInch();

                foreach (var instruction in metilDocument.Instructions)
                {
                    if (instruction is MeasurePoint)
                    {
                        AutoFeaturesDispatcher.ConvertValuesAccordingToSettings(instruction, routineSettingIsInch);
                    }
                    else if (instruction is MoveAbsolute || instruction is MoveToSafePosition)
                    {
                        MovesDispatcher.ConvertValuesAccordingToSettings(instruction, routineSettingIsInch);
                    }
                    else if (instruction is ScanPoints)
                    {
                        ScansDispatcher.ConvertValuesAccordingToSettings(instruction, routineSettingIsInch);
                    }
                }
            }
        }


        /// <summary>
        /// Reuses an existing processor by pointing it at the new documents. It reads
        /// metilProc.Metil, so ImportMetilFromFile must have created the MetIL processor first.
        /// </summary>
        private void ConstructAnalysisProc(AnalysisDocument analysisDocument)
        {
            if (analysisProc == null)
            {
                analysisProc = new AnalysisProcessor(analysisDocument, metilProc.Metil, this);
            }
            else
            {
                analysisProc.Analysis = analysisDocument;
                analysisProc.Metil = metilProc.Metil;
                analysisProc.MainDispatcher = this;
            }
        }
        /// <summary>
        /// Returns true, and so stops the import, when the routine uses a unified GD&amp;T standard
        /// that is not ASME. In that case it shows a modal warning box and traces GDTStandardError.
        /// </summary>
        public bool GDTStandardNeedsToBeChanged()
        {
            if (IsGDTStandardUnifiedInRoutine() && !GDTStandardIsASME()) //Only ASME and ISO 
            {
                MessageBox.Show(CommonResources.Properties.Resources.GDTStandardWarning, CommonResources.Properties.Resources.MetILConverter, MessageBoxButtons.OK
                                               , MessageBoxIcon.Warning);
                traceLogger.AddTrace(ErrorCodesEnum.GDTStandardError);
                return true;
            }
            return false;
        }
        /// <summary>
        /// In as-soon-as-possible mode the comment is only queued, so it goes through
        /// ReorderElements with the other elements.
        /// </summary>
        public void AddComment(Comment comment)
        {
            if (addAsSoonAsPossible)
            {
                fullListofElements.Add(comment);
                return;
            }
            AddToTheEndOfMeasurementRoutine(comment);
        }
        /// <summary>
        /// Creates the MetIL processor on the first import and reuses it afterwards with the new
        /// document.
        /// </summary>
        public void ImportMetilFromFile(MetilDocumentTemp metilDocument, AnalysisDocument analysisDocument)
        {
            if (metilProc == null)
            {
                metilProc = new MetilProcessor(metilDocument, analysisDocument, this);
            }
            else
            {
                metilProc.Metil = metilDocument;
                metilProc.MainDispatcher = this;
            }

            List<Element> listElems = metilProc.DoProcess();

            // Puts TELVINIA mode first so every MetIL command that follows runs in TELVINIA. No mode is
            // added when the list is empty.
            if (listElems != null && listElems.Count > 0)
            {
                Element mode = ModeDispatcher.CreateMode("TELVINIA");
                listElems.Insert(0, mode);
            }

            // In as-soon-as-possible mode nothing reaches PC-DMIS here; the queued MetIL elements
            // are added later with the analysis elements.
            if (addAsSoonAsPossible)
            {
                fullListofElements.AddRange(listElems);
            }
            else
            {
                AddToTheEndOfMeasurementRoutine(listElems, CommonResources.Properties.Resources.ImportingMetILFilePercentage);
            }
            //didn't find any compatible instructions
            if (listElems.Count == 0)
            {
                traceLogger.AddTrace(ErrorCodesEnum.MetilEmptyError);
            }
        }
        /// <summary>
        /// Returns true whenever an analysis document exists, even when it yields no elements (that
        /// case is only traced).
        /// </summary>
        public bool ImportAnalysisFromFile(AnalysisDocument analysisDocument, string analysisStream)
        {
            if (analysisDocument != null)
            {
                ConstructAnalysisProc(analysisDocument);

                // Analysis values arrive in millimetres, so an inch routine needs them converted
                // before processing.
                if (RoutineSettingIsInch()) //Input is mm by default, so all measurements are converted to inch
                {
                    analysisProc.ConvertToInch();
                }

                List<Element> listElems = analysisProc.DoProcess();
                // Queued comments and MetIL elements are merged with the analysis elements,
                // reordered, and added in one pass.
                if (addAsSoonAsPossible)
                {
                    fullListofElements.AddRange(listElems);
                    ReorderElements();
                    AddToTheEndOfMeasurementRoutine(fullListofElements, CommonResources.Properties.Resources.ImportingAnalysisFilePercentage);
                }
                else
                {
                    AddToTheEndOfMeasurementRoutine(listElems, CommonResources.Properties.Resources.ImportingAnalysisFilePercentage);
                }

                //didn't find any compatible instructions
                if (listElems.Count == 0)
                {
                    traceLogger.AddTrace(ErrorCodesEnum.AnalysisEmptyError);
                }
                return true;
            }
            traceLogger.AddTrace(ErrorCodesEnum.AnalysisFromFileImportError);
            return false;
        }

        /// <summary>
        /// Reorders the queued list in four passes, each applied before the next so later passes
        /// see earlier moves. Constructed features come first, then location-dimension groups, then
        /// datums, then geometric tolerances. Each element is moved to just after the latest
        /// element it references.
        /// </summary>
        private void ReorderElements()
        {
            Dictionary<Element, Element> mapNewPositions = new();

            for (int i = 0; i < fullListofElements.Count; i++)
            {
                Element elem = fullListofElements[i];
                if (elem != null)
                {
                    if (elem is ConstructedFeature constructedFeature)
                    {
                        // Anchor is whichever referenced element currently sits furthest down the
                        // list; a feature whose references are all absent stays put.
                        Element whereToMoveElem = GetElementForLastInsertedElementOf(constructedFeature.RefIds);
                        if (whereToMoveElem != null)
                        {
                            mapNewPositions.TryAdd(elem, whereToMoveElem);
                        }
                    }
                }
            }
            MoveToNewPositions(mapNewPositions);

            // These flags walk a StartLocationDimension group. When the start finds an anchor, it
            // is mapped to that anchor. Each following element up to the EndLocationDimension is
            // mapped to the element before it, so the group moves as one run. Elements after the
            // end stay unmapped until the next start.
            bool isSldRefDimAfter = false;
            bool isElemADim = false;
            bool isPreviousSldRef = false;

            Element previousElem = null;

            for (int i = 0; i < fullListofElements.Count; i++)
            {
                Element elem = fullListofElements[i];

                if (elem is StartLocationDimension startDimension)
                {
                    isSldRefDimAfter = false;
                    isElemADim = false;
                    isPreviousSldRef = false;
                    previousElem = null;

                    Element whereToMoveElem = GetElementForLastInsertedElementOf(startDimension.RefIds);
                    if (whereToMoveElem != null)
                    {
                        mapNewPositions.TryAdd(elem, whereToMoveElem);
                        isSldRefDimAfter = true;
                        isPreviousSldRef = true;
                    }
                }
                else if (elem is EndLocationDimension)
                {
                    // The end marker is queued only when its start found a reference, so a group
                    // that stays in place keeps its order.
                    if (isSldRefDimAfter)
                        mapNewPositions.TryAdd(elem, previousElem);
                    isElemADim = true;
                }
                // isPreviousSldRef is true only on the start's own iteration, which stops the
                // start from being mapped a second time to its predecessor.
                if ((isSldRefDimAfter && !isElemADim))
                {
                    if (!isPreviousSldRef) 
                    {
                        mapNewPositions.TryAdd(elem, previousElem);
                    }
                    isPreviousSldRef = false; //Reset for next iteration
                }

                previousElem = elem;
            }

            //Handle Location Dimensions
            MoveToNewPositionsLocationDimensions(mapNewPositions);

            //Datums
            for (int i = 0; i < fullListofElements.Count; i++)
            {
                Element elem = fullListofElements[i];
                if (elem is Datum datum)
                {
                    Element whereToMoveElem = GetElementForLastInsertedElementOf(datum.RefIds);
                    if (whereToMoveElem != null)
                    {
                        mapNewPositions.TryAdd(elem, whereToMoveElem);
                    }
                }
            }
            MoveToNewPositions(mapNewPositions);

            //Characteristics
            for (int i = 0; i < fullListofElements.Count; i++)
            {
                Element elem = fullListofElements[i];
                if (elem is GeometricTolerance geoTol)
                {
                    // A tolerance's references are its feature IDs plus the CruiserIds of the
                    // datums whose ID it names. It is therefore placed after the later of its
                    // features and its datums, which were moved in the previous pass.
                    List<string> listRefIds = new();
                    listRefIds.AddRange(geoTol.RefFeaturesIds);
                    if (geoTol.RefDatumsIds != null)
                    {
                        foreach (var datumId in geoTol.RefDatumsIds)
                        {
                            var datum = fullListofElements.Find(datum => datum != null && datum.ID == datumId);
                            if (datum != null)
                            {
                                listRefIds.Add(datum.CruiserId);
                            }
                        }
                    }
                    Element whereToMoveElem = GetElementForLastInsertedElementOf(listRefIds);
                    if (whereToMoveElem != null)
                    {
                        mapNewPositions.TryAdd(elem, whereToMoveElem);
                    }
                }
            }
            MoveToNewPositions(mapNewPositions);
        }

        /// <summary>
        /// Applies each move in turn: remove the element, then find the anchor again and insert
        /// just after it. Searching after the removal accounts for the shift when the element sat
        /// before its anchor. The map is cleared so the next pass can reuse it.
        /// </summary>
        private void MoveToNewPositions(Dictionary<Element, Element> mapNewPositions)
        {
            foreach (KeyValuePair<Element, Element> maps in mapNewPositions)
            {
                Element elemToMove = maps.Key;
                Element whereToMove = maps.Value;

                if (elemToMove != null && whereToMove != null)
                {
                    //1 remove from original position
                    var peekIndex = fullListofElements.FindIndex(item => item != null && item.CruiserId == elemToMove.CruiserId);
                    fullListofElements.RemoveAt(peekIndex);

                    //2 insert in new position
                    var refIdIndex = fullListofElements.FindIndex(item => item != null && item.CruiserId == whereToMove.CruiserId);

                    fullListofElements.Insert(refIdIndex + 1, elemToMove);
                }
            }

            mapNewPositions.Clear();
        }

        /// <summary>
        /// Only a start uses its anchor: it is placed right after the anchor, and each following
        /// entry is inserted at the next index. Example: [F1, X, S, D1, E] with S anchored to F1
        /// becomes [F1, S, X, D1, E], then [F1, S, D1, X, E], then [F1, S, D1, E, X]. An end resets
        /// the index for the next group.
        /// </summary>
        private void MoveToNewPositionsLocationDimensions(Dictionary<Element, Element> mapNewPositions)
        {
            int indexAdded = -1;
            foreach (KeyValuePair<Element, Element> maps in mapNewPositions)
            {
                Element elemToMove = maps.Key;
                Element whereToMove = maps.Value;

                if (elemToMove != null && whereToMove != null)
                {
                    if (elemToMove is StartLocationDimension)
                    {
                        //1 remove from original position
                        int peekIndex = fullListofElements.FindIndex(item => item != null && item.CruiserId == elemToMove.CruiserId);
                        fullListofElements.RemoveAt(peekIndex);

                        //2 insert in new position
                        indexAdded = fullListofElements.FindIndex(item => item != null && item.CruiserId == whereToMove.CruiserId);
                        indexAdded++;
                        fullListofElements.Insert(indexAdded, elemToMove);
                    }
                    else if (elemToMove is EndLocationDimension)
                    {
                        fullListofElements.Remove(elemToMove);
                        indexAdded++;
                        fullListofElements.Insert(indexAdded, elemToMove);
                        indexAdded = -1;

                    }
                    else //its a location dimension
                    {
                        fullListofElements.Remove(elemToMove);

                        indexAdded++;
                        fullListofElements.Insert(indexAdded, elemToMove);
                    }
                }
            }

            mapNewPositions.Clear();
        }

        /// <summary>
        /// Returns null for a null or empty list or when no ID is found; otherwise the element at
        /// the highest index. Example: IDs "a" at 3 and "b" at 7 give the element at 7.
        /// </summary>
        private Element GetElementForLastInsertedElementOf(List<string> refIds)
        {
            int indexRefId = -1;

            if (refIds != null && refIds.Count > 0)
            {
                foreach(var refId in refIds)
                {
                    int newIndexRefId = fullListofElements.FindIndex(item => item != null && item.CruiserId == refId);
                    if (newIndexRefId > indexRefId)
                    {
                        indexRefId = newIndexRefId;
                    }
                }
            }

            if (indexRefId == -1)
                return null;

            return fullListofElements[indexRefId];
        }
    }
}
