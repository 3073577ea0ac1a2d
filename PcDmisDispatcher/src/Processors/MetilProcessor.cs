using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.MetIL.Communication.Models;
using JsonConverterFromStream.Models;
using Lantezo.Schema.V1009.MetILInstructions;
using Newtonsoft.Json;
using PcDmisDispatcher.Comments;
using PcDmisDispatcher.Error;
using PcDmisDispatcher.Extensions;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Probes;

namespace PcDmisDispatcher.Processors
{
    /// <summary>
    /// Builds dispatcher commands from a MetIL document, the MetIL half of the import; the analysis
    /// half is AnalysisProcessor. Instructions are taken in document order, and each gives, in this
    /// order: a comment when its parameters hold one, a probe change when its probe assignment
    /// names another probe, a tip change, the parameter changes, and its own element (an auto
    /// vector point, a move, a scan or an alignment). The element carries the instruction's Guid in
    /// CruiserId, so analysis commands can refer to it.
    ///
    /// Calculations come from the document's links. A link's Id is an instruction (or a bucket),
    /// its ParentId is the calculation whose result that instruction is measured in, and its
    /// PointwiseDependencies are the instructions whose points it takes. Every element made for an
    /// instruction gets the parent calculation as InputCalculation, so it is added only once that
    /// calculation is current. An alignment made from a calculation instruction gets the
    /// instruction's Guid as OutputCalculation and depends on the elements of its pointwise
    /// dependencies; a calculation instruction that makes no alignment leaves its input current, so
    /// whatever is measured in it takes that input.
    /// </summary>
    public class MetilProcessor
    {
        private const string CommentKey = "comment";
        private const string EntryPointNameKey = "EntryPointName";

        private Dictionary<Element, List<Element>> dependencies = new();
        private Dictionary<string, Element> elementsByInstructionId = new();
        private Dictionary<string, string> calculations = new();
        private ActiveProbe activeProbe;

        public MetilDocumentTemp Metil { get; set; }

        public MainDispatcher MainDispatcher { get; set; }

        /// <summary>
        /// The analysis document is not needed for the MetIL half.
        /// </summary>
        public MetilProcessor(MetilDocumentTemp metilDocument, Cruiser.Metrology.Models.Analysis.AnalysisDocument analysisDocument, MainDispatcher theMainDispatcher)
        {
            Metil = metilDocument;
            MainDispatcher = theMainDispatcher;
        }

        /// <summary>
        /// Starts from a clean state (Reset) and gives the elements of every instruction in
        /// document order. Instructions of no known kind and without a comment give nothing. A
        /// missing document gives an empty list.
        /// </summary>
        public List<Element> DoProcess()
        {
            List<Element> elementsToAdd = new();
            if (Metil == null)
            {
                MainDispatcher?.TraceLogger.AddTrace(ErrorCodesEnum.MetilDocumentNullError);
                return elementsToAdd;
            }

            Reset();
            foreach (var instruction in Metil.Instructions)
            {
                elementsToAdd.AddRange(ProcessInstruction(instruction));
            }
            return elementsToAdd;
        }

        /// <summary>
        /// Forgets the calculations, the dependencies and the active probe.
        /// </summary>
        public void Reset()
        {
            dependencies.Clear();
            elementsByInstructionId.Clear();
            calculations.Clear();
            activeProbe = null;
        }

        /// <summary>
        /// Called once the command has been added, so that an element waiting on it can go in.
        /// </summary>
        public void RemoveCommandFromDependencies(Element command)
        {
            foreach (var pending in dependencies.Values)
            {
                pending.Remove(command);
            }
        }

        public bool areThereDependencies(Element element)
        {
            return dependencies.TryGetValue(element, out var pending) && pending.Count > 0;
        }

        private List<Element> ProcessInstruction(MetILInstruction instruction)
        {
            List<Element> instructionElements = new();
            string instructionId = instruction.Guid.ToString();
            MetilLink link = Metil.Links.Find(l => l.Id == instructionId);
            string inputCalculation = GetCalculation(link?.ParentId);

            if (instruction.AdditionalParameters != null && instruction.AdditionalParameters.ContainsKeyString(CommentKey))
            {
                string comment = JsonConvert.DeserializeObject<string>(instruction.AdditionalParameters.GetValueFromKey(CommentKey));
                instructionElements.Add(CommentsDispatcher.CreateComment("", CommentTypesEnum.PCD_COMMENT_DOCUMENTATION, comment, false));
            }

            Element element = null;
            if (instruction is MeasurePoint)
            {
                ProcessProbeAndTip(instruction, instructionElements);
                element = AutoFeaturesDispatcher.CreateAutoVectorPoint(instruction, instructionElements);
            }
            else if (instruction is MoveAbsolute)
            {
                ProcessProbeAndTip(instruction, instructionElements);
                element = MovesDispatcher.CreateMovePoint(instruction, instructionElements);
            }
            else if (instruction is MoveToSafePosition)
            {
                element = MovesDispatcher.CreateMovePoint(instruction, instructionElements);
            }
            else if (instruction is ScanPoints)
            {
                element = ScansDispatcher.CreateScan(instruction, instructionElements);
            }
            else if (instruction.AdditionalParameters != null && instruction.AdditionalParameters.ContainsKey(EntryPointNameKey))
            {
                List<string> refIds = link?.PointwiseDependencies?.ToList() ?? new List<string>();
                element = AlignmentsDispatcher.CreateAlignment(instruction, refIds);
                if (element != null)
                {
                    element.OutputCalculation = instructionId;
                    dependencies[element] = refIds.Where(elementsByInstructionId.ContainsKey).Select(id => elementsByInstructionId[id]).ToList();
                    calculations[instructionId] = instructionId;
                }
                else
                {
                    calculations[instructionId] = inputCalculation;
                }
            }

            if (element != null)
            {
                element.CruiserId = instructionId;
                elementsByInstructionId[instructionId] = element;
                instructionElements.Add(element);
                MainDispatcher?.TraceLogger.AddTrace("Instruction added", instruction.Guid);
            }

            foreach (var instructionElement in instructionElements)
            {
                instructionElement.InputCalculation = inputCalculation;
            }
            return instructionElements;
        }

        /// <summary>
        /// A calculation not met yet is named by its own id, so what is measured in it waits
        /// for it.
        /// </summary>
        private string GetCalculation(string calculationId)
        {
            if (calculationId == null)
            {
                return null;
            }
            return calculations.TryGetValue(calculationId, out var calculation) ? calculation : calculationId;
        }

        /// <summary>
        /// The probe is named by the document's probe list, or by its id where the list has no
        /// name for it. Tips are changed only once a probe is active.
        /// </summary>
        private void ProcessProbeAndTip(MetILInstruction instruction, List<Element> instructionElements)
        {
            var probeAssignment = Metil.ProbeAssignments.Find(p => p.Guid == instruction.Guid);
            if (probeAssignment != null)
            {
                string probeId = probeAssignment.ProbeGuid.ToString();
                if (activeProbe == null || activeProbe.GUID != probeId)
                {
                    string probeName = Metil.RuntimeEstimates.Probes.Find(p => p.ToolAssemblyRef == probeId)?.Name ?? probeId;
                    instructionElements.Add(ProbesAndTipsDispatcher.CreateProbe(probeName));
                    activeProbe = ProbesAndTipsDispatcher.InitProbe(probeId, probeName);
                }
            }

            if (ProbesAndTipsDispatcher.CreateTip(instruction, instructionElements, activeProbe) is SetActiveTip tip)
            {
                activeProbe.HotSpotID = Convert.ToInt32(tip.ID);
                instructionElements.Add(tip);
            }
        }
    }
}
