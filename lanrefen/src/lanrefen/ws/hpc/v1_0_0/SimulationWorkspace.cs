/*
 * Models compute work as JSON-serialisable objects. A workspace keeps simulation runs under string
 * keys, and two process-instance types, SimulateConcrete and SolveBasic, each pair a description
 * with an inputs object and an outputs object. Outputs do not embed runs but point at them through
 * SdcSimulationRunRef values: one for SolveBasic and a list for SimulateConcrete. Cloning works
 * top down: a process's Clone calls its copy constructor, which clones its inputs and outputs, and
 * those copy their lists one level deep and carry other members over directly. Each model has a
 * companion reference class built from a kind tag and a Guid, a string, or a broader reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.fs.v1_0_0;
using lanrefen.rt.v1_0_0;
using lanrefen.wf.v1_0_0;
using lanrefen.ws.v1_0_0;

namespace lanrefen.ws.hpc.v1_0_0
{
    [JsonObject]
    public class SdcComputeWorkspace : SdcWorkspace
    {
        /// <summary>
        /// Runs are keyed by string, and nothing in these classes ties a key to the
        /// SdcSimulationRunRef values that outputs hold.
        /// </summary>
        [JsonProperty("runs")]
        readonly public Dictionary<string, SdcSimulationRun> Runs = new Dictionary<string, SdcSimulationRun>();

        public SdcComputeWorkspace() { }

        public SdcComputeWorkspace(SdcComputeWorkspace source) : base(source) {
            // New dictionary, same SdcSimulationRun objects. Adding a key on the copy does not
            // reach the source, but editing a run through either workspace changes it for both.
            Runs = source.Runs.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        public override object Clone() { return new SdcComputeWorkspace(this); }

        protected override string SdcJsonType { get { return "lanrefen.ws.hpc:ComputeWorkspace-1.0.0"; } }
    }

    public class SdcComputeWorkspaceRef : SdcWorkspaceRef
    {
        public SdcComputeWorkspaceRef(SdcComputeWorkspaceRef source) : base(source) { }
        public SdcComputeWorkspaceRef(string source) : base(source) { }
        /// <summary>
        /// Each parameterless call mints a fresh Guid under the COMPUTEWORKSPACE tag; the Guid
        /// overload keeps that tag with a caller-supplied id.
        /// </summary>
        public SdcComputeWorkspaceRef() : base("COMPUTEWORKSPACE", Guid.NewGuid()) { }
        public SdcComputeWorkspaceRef(SdcWorkspaceRef source) : base(source) { }
        public SdcComputeWorkspaceRef(SdcBusinessEntityRef source) : base(source) { }
        public SdcComputeWorkspaceRef(SdcBusinessEntityAbstractRef source) : base(source) { }
        public SdcComputeWorkspaceRef(SdcRef source) : base(source) { }
        public SdcComputeWorkspaceRef(Guid source) : base("COMPUTEWORKSPACE", source) { }
        public static SdcComputeWorkspaceRef Empty = new SdcComputeWorkspaceRef(Guid.Empty);
    }

    [JsonObject]
    public class SdcSimulateConcrete : SdcProcessInstance
    {
        /// <summary>
        /// Defaults to an empty string rather than null, as do all string fields in these models.
        /// </summary>
        [JsonProperty("description")]
        public string Description = "";

        /// <summary>
        /// Inputs and outputs are created eagerly, so the copy constructor can call Clone on them
        /// without a null check. A null assigned later would make that copy throw.
        /// </summary>
        [JsonProperty("inputs")]
        public SdcSimulateConcreteInputs Inputs = new SdcSimulateConcreteInputs();

        [JsonProperty("outputs")]
        public SdcSimulateConcreteOutputs Outputs = new SdcSimulateConcreteOutputs();

        public SdcSimulateConcrete() { }

        public SdcSimulateConcrete(SdcSimulateConcrete source) : base(source) {
            this.Description = source.Description;
            // Clone returns object, hence the cast. The inputs' own copy constructor decides how
            // deep the copy goes, which for Directories is one list level.
            this.Inputs = (SdcSimulateConcreteInputs) source.Inputs.Clone();
            this.Outputs = (SdcSimulateConcreteOutputs) source.Outputs.Clone();
        }

        public override object Clone() { return new SdcSimulateConcrete(this); }

        protected override string SdcJsonType { get { return "lanrefen.ws.hpc:SimulateConcrete-1.0.0"; } }
    }

    [JsonObject]
    public class SdcSimulateConcreteInputs : SdcBase
    {
        /// <summary>
        /// Has no initialiser, so a new instance holds the enum's zero value until set.
        /// </summary>
        [JsonProperty("saveFiles")]
        public SdcEnum_SaveFiles__SdcSimulateConcreteInputs SaveFiles;

        [JsonProperty("directories")]
        readonly public List<SdcDescriptorRef> Directories = new List<SdcDescriptorRef>();

        [JsonProperty("computeWorker")]
        public string ComputeWorker = "";

        public SdcSimulateConcreteInputs() { }

        public SdcSimulateConcreteInputs(SdcSimulateConcreteInputs source) : base(source) {
            // A new list filled from the source's elements, so adding, removing or reordering on
            // the copy leaves the source's list unchanged.
            Directories = new List<SdcDescriptorRef>(source.Directories);
            ComputeWorker = source.ComputeWorker;
            SaveFiles = source.SaveFiles;
        }

        /// <summary>
        /// Called by SdcSimulateConcrete's copy constructor, which casts the object result back.
        /// </summary>
        public virtual object Clone() { return new SdcSimulateConcreteInputs(this); }

        protected override string SdcJsonType { get { return "lanrefen.ws.hpc:SimulateConcreteInputs-1.0.0"; } }
    }

    /// <summary>
    /// Derives straight from SdcRef, so unlike the process references it takes no process-instance
    /// or executable reference.
    /// </summary>
    public class SdcSimulateConcreteInputsRef : SdcRef
    {
        public SdcSimulateConcreteInputsRef(SdcSimulateConcreteInputsRef source) : base(source) { }
        public SdcSimulateConcreteInputsRef(string source) : base(source) { }
        public SdcSimulateConcreteInputsRef() : base("SIMULATECONCRETEINPUTS", Guid.NewGuid()) { }
        public SdcSimulateConcreteInputsRef(SdcRef source) : base(source) { }
        public SdcSimulateConcreteInputsRef(Guid source) : base("SIMULATECONCRETEINPUTS", source) { }
        public static SdcSimulateConcreteInputsRef Empty = new SdcSimulateConcreteInputsRef(Guid.Empty);
    }

    [JsonObject]
    public class SdcSimulateConcreteOutputs : SdcBase
    {
        /// <summary>
        /// Stores SdcSimulationRunRef values rather than SdcSimulationRun objects, so a clone
        /// copies only the references.
        /// </summary>
        [JsonProperty("runs")]
        readonly public List<SdcSimulationRunRef> Runs = new List<SdcSimulationRunRef>();

        public SdcSimulateConcreteOutputs() { }

        public SdcSimulateConcreteOutputs(SdcSimulateConcreteOutputs source) : base(source) {
            // Copies the list of references, not the runs they name.
            Runs = new List<SdcSimulationRunRef>(source.Runs);
        }

        public virtual object Clone() { return new SdcSimulateConcreteOutputs(this); }

        protected override string SdcJsonType { get { return "lanrefen.ws.hpc:SimulateConcreteOutputs-1.0.0"; } }
    }

    public class SdcSimulateConcreteOutputsRef : SdcRef
    {
        public SdcSimulateConcreteOutputsRef(SdcSimulateConcreteOutputsRef source) : base(source) { }
        public SdcSimulateConcreteOutputsRef(string source) : base(source) { }
        public SdcSimulateConcreteOutputsRef() : base("SIMULATECONCRETEOUTPUTS", Guid.NewGuid()) { }
        public SdcSimulateConcreteOutputsRef(SdcRef source) : base(source) { }
        public SdcSimulateConcreteOutputsRef(Guid source) : base("SIMULATECONCRETEOUTPUTS", source) { }
        public static SdcSimulateConcreteOutputsRef Empty = new SdcSimulateConcreteOutputsRef(Guid.Empty);
    }

    public class SdcSimulateConcreteRef : SdcProcessInstanceRef
    {
        public SdcSimulateConcreteRef(SdcSimulateConcreteRef source) : base(source) { }
        public SdcSimulateConcreteRef(string source) : base(source) { }
        public SdcSimulateConcreteRef() : base("SIMULATECONCRETE", Guid.NewGuid()) { }
        /// <summary>
        /// Accepts a process-instance or executable reference as well as a plain SdcRef, matching
        /// SdcSolveBasicRef.
        /// </summary>
        public SdcSimulateConcreteRef(SdcProcessInstanceRef source) : base(source) { }
        public SdcSimulateConcreteRef(SdcExecutableRef source) : base(source) { }
        public SdcSimulateConcreteRef(SdcRef source) : base(source) { }
        public SdcSimulateConcreteRef(Guid source) : base("SIMULATECONCRETE", source) { }
        public static SdcSimulateConcreteRef Empty = new SdcSimulateConcreteRef(Guid.Empty);
    }

    [JsonObject]
    public class SdcSimulationRun : SdcBase
    {
        /// <summary>
        /// Model and Results are lists, so insertion order is kept and duplicates are allowed.
        /// </summary>
        [JsonProperty("model")]
        readonly public List<SdcDescriptorRef> Model = new List<SdcDescriptorRef>();

        [JsonProperty("results")]
        readonly public List<SdcDescriptorRef> Results = new List<SdcDescriptorRef>();

        /// <summary>
        /// KPI values keyed by name. A copy rebuilds the map but carries each SdcDataPoint value
        /// over without cloning.
        /// </summary>
        [JsonProperty("kpis")]
        readonly public Dictionary<string, SdcDataPoint> Kpis = new Dictionary<string, SdcDataPoint>();

        public SdcSimulationRun() { }

        public SdcSimulationRun(SdcSimulationRun source) : base(source) {
            Model = new List<SdcDescriptorRef>(source.Model);
            Results = new List<SdcDescriptorRef>(source.Results);
            Kpis = source.Kpis.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        public virtual object Clone() { return new SdcSimulationRun(this); }

        protected override string SdcJsonType { get { return "lanrefen.ws.hpc:SimulationRun-1.0.0"; } }
    }

    public class SdcSimulationRunRef : SdcRef
    {
        public SdcSimulationRunRef(SdcSimulationRunRef source) : base(source) { }
        public SdcSimulationRunRef(string source) : base(source) { }
        public SdcSimulationRunRef() : base("SIMULATIONRUN", Guid.NewGuid()) { }
        public SdcSimulationRunRef(SdcRef source) : base(source) { }
        public SdcSimulationRunRef(Guid source) : base("SIMULATIONRUN", source) { }
        public static SdcSimulationRunRef Empty = new SdcSimulationRunRef(Guid.Empty);
    }

    [JsonObject]
    public class SdcSolveBasic : SdcProcessInstance
    {
        [JsonProperty("description")]
        public string Description = "";

        [JsonProperty("inputs")]
        public SdcSolveBasicInputs Inputs = new SdcSolveBasicInputs();

        [JsonProperty("outputs")]
        public SdcSolveBasicOutputs Outputs = new SdcSolveBasicOutputs();

        public SdcSolveBasic() { }

        public SdcSolveBasic(SdcSolveBasic source) : base(source) {
            this.Description = source.Description;
            // This follows the same pattern as SdcSimulateConcrete: inputs and outputs go through
            // their own Clone, so the copy's Inputs and Outputs are new objects.
            this.Inputs = (SdcSolveBasicInputs) source.Inputs.Clone();
            this.Outputs = (SdcSolveBasicOutputs) source.Outputs.Clone();
        }

        public override object Clone() { return new SdcSolveBasic(this); }

        protected override string SdcJsonType { get { return "lanrefen.ws.hpc:SolveBasic-1.0.0"; } }
    }

    /// <summary>
    /// Extends SdcHasFiles, so base(source) copies that base's state before the fields below are
    /// assigned.
    /// </summary>
    [JsonObject]
    public class SdcSolveBasicInputs : SdcHasFiles
    {
        [JsonProperty("software")]
        public string Software = "";

        [JsonProperty("softwareVersion")]
        public string SoftwareVersion = "";

        [JsonProperty("hardware")]
        public string Hardware = "";

        /// <summary>
        /// A single descriptor reference, created with its parameterless constructor by default.
        /// </summary>
        [JsonProperty("main")]
        public SdcDescriptorRef Main = new SdcDescriptorRef();

        [JsonProperty("command")]
        public string Command = "";

        /// <summary>
        /// Unsigned, so a negative limit cannot be stored; 0 is the value when none is given.
        /// </summary>
        [JsonProperty("maxWallTimeSeconds")]
        public uint MaxWallTimeSeconds = 0;

        public SdcSolveBasicInputs() { }

        public SdcSolveBasicInputs(SdcSolveBasicInputs source) : base(source) {
            Software = source.Software;
            SoftwareVersion = source.SoftwareVersion;
            Hardware = source.Hardware;
            // Main is assigned directly rather than cloned.
            Main = source.Main;
            Command = source.Command;
            MaxWallTimeSeconds = source.MaxWallTimeSeconds;
        }

        /// <summary>
        /// Overrides an inherited Clone, so a call through a base-typed reference still produces an
        /// SdcSolveBasicInputs.
        /// </summary>
        public override object Clone() { return new SdcSolveBasicInputs(this); }

        protected override string SdcJsonType { get { return "lanrefen.ws.hpc:SolveBasicInputs-1.0.0"; } }
    }

    public class SdcSolveBasicInputsRef : SdcHasFilesRef
    {
        public SdcSolveBasicInputsRef(SdcSolveBasicInputsRef source) : base(source) { }
        public SdcSolveBasicInputsRef(string source) : base(source) { }
        public SdcSolveBasicInputsRef() : base("SOLVEBASICINPUTS", Guid.NewGuid()) { }
        /// <summary>
        /// Besides SdcRef, accepts the broader SdcHasFilesRef, its direct base.
        /// </summary>
        public SdcSolveBasicInputsRef(SdcHasFilesRef source) : base(source) { }
        public SdcSolveBasicInputsRef(SdcRef source) : base(source) { }
        public SdcSolveBasicInputsRef(Guid source) : base("SOLVEBASICINPUTS", source) { }
        public static SdcSolveBasicInputsRef Empty = new SdcSolveBasicInputsRef(Guid.Empty);
    }

    [JsonObject]
    public class SdcSolveBasicOutputs : SdcBase
    {
        /// <summary>
        /// The default holds a freshly generated Guid under the SIMULATIONRUN tag, so two new
        /// outputs name different runs until Run is set.
        /// </summary>
        [JsonProperty("run")]
        public SdcSimulationRunRef Run = new SdcSimulationRunRef();

        public SdcSolveBasicOutputs() { }

        public SdcSolveBasicOutputs(SdcSolveBasicOutputs source) : base(source) {
            // The same SdcSimulationRunRef object is assigned, so the copy names the same run as
            // the source.
            Run = source.Run;
        }

        public virtual object Clone() { return new SdcSolveBasicOutputs(this); }

        protected override string SdcJsonType { get { return "lanrefen.ws.hpc:SolveBasicOutputs-1.0.0"; } }
    }

    public class SdcSolveBasicOutputsRef : SdcRef
    {
        public SdcSolveBasicOutputsRef(SdcSolveBasicOutputsRef source) : base(source) { }
        public SdcSolveBasicOutputsRef(string source) : base(source) { }
        public SdcSolveBasicOutputsRef() : base("SOLVEBASICOUTPUTS", Guid.NewGuid()) { }
        public SdcSolveBasicOutputsRef(SdcRef source) : base(source) { }
        public SdcSolveBasicOutputsRef(Guid source) : base("SOLVEBASICOUTPUTS", source) { }
        public static SdcSolveBasicOutputsRef Empty = new SdcSolveBasicOutputsRef(Guid.Empty);
    }

    public class SdcSolveBasicRef : SdcProcessInstanceRef
    {
        public SdcSolveBasicRef(SdcSolveBasicRef source) : base(source) { }
        public SdcSolveBasicRef(string source) : base(source) { }
        /// <summary>
        /// Defaults to a new Guid under the SOLVEBASIC tag, like the other reference classes here.
        /// </summary>
        public SdcSolveBasicRef() : base("SOLVEBASIC", Guid.NewGuid()) { }
        public SdcSolveBasicRef(SdcProcessInstanceRef source) : base(source) { }
        public SdcSolveBasicRef(SdcExecutableRef source) : base(source) { }
        public SdcSolveBasicRef(SdcRef source) : base(source) { }
        public SdcSolveBasicRef(Guid source) : base("SOLVEBASIC", source) { }
        public static SdcSolveBasicRef Empty = new SdcSolveBasicRef(Guid.Empty);
    }
}
