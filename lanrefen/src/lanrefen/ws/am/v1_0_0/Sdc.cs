/*
 * Defines the JSON data model for an additive manufacturing workspace: the machine, build
 * parameters, build results, parts, base plates, simulation results and optimization results. Each
 * entity class has a copy constructor, and its Clone calls that constructor. In those copies,
 * nested quantity objects are cloned, while references and dictionary values are shared with the
 * source. Each entity also reports a type string through SdcJsonType. Each Ref class pairs an
 * upper-case type tag with a Guid. Its parameterless constructor draws a new Guid, and its static
 * Empty is built from Guid.Empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.st.v1_0_0;
using lanrefen.mat.v1_0_0;
using lanrefen.art.v1_0_0;
using lanrefen.fs.v1_0_0;
using lanrefen.ws.v1_0_0;
using lanrefen.rt.v1_0_0;

namespace lanrefen.ws.am.v1_0_0
{
    /// <summary>
    /// Reference to an additive body, tagged ADDITIVEBODY. It keeps the (type, Guid) constructor so
    /// that SdcAdditivePartRef and SdcBasePlateRef can pass their own tags through it.
    /// </summary>
    public class SdcAdditiveBodyRef : SdcPartRef
    {
        public SdcAdditiveBodyRef(SdcAdditiveBodyRef source) : base(source) {}
        public SdcAdditiveBodyRef(string source) : base(source) {}
        /// <summary>
        /// Each call draws a new Guid, so two default-constructed refs never carry the same id.
        /// </summary>
        public SdcAdditiveBodyRef() : base("ADDITIVEBODY", Guid.NewGuid()) {}
        public SdcAdditiveBodyRef(SdcPartRef source) : base(source) {}
        public SdcAdditiveBodyRef(SdcComponentRef source) : base(source) {}
        public SdcAdditiveBodyRef(SdcRef source) : base(source) {}
        public SdcAdditiveBodyRef(string type, Guid source) : base(type, source) {}
        /// <summary>
        /// One static instance is shared by every caller that reads Empty, and it keeps the
        /// ADDITIVEBODY tag.
        /// </summary>
        public static SdcAdditiveBodyRef Empty = new SdcAdditiveBodyRef("ADDITIVEBODY", Guid.Empty);
    }

    /// <summary>
    /// Additive machine that adds a three-axis build space size to the base machine fields.
    /// </summary>
    [JsonObject]
    public class SdcAdditiveMachine : SdcMachine
    {
        [JsonProperty("buildSpaceDimension")] public SdcLength3 BuildSpaceDimension = new SdcLength3();
        public SdcAdditiveMachine() : base() {}
        public SdcAdditiveMachine(SdcAdditiveMachine source) : base(source)
        {
            // Cloned rather than assigned, so that resizing the copy's build space leaves the
            // source unchanged.
            BuildSpaceDimension = (SdcLength3) source.BuildSpaceDimension.Clone();
        }
        public override object Clone() { return new SdcAdditiveMachine(this); }
        protected override string SdcJsonType { get { return "lanrefen.ws.am:AdditiveMachine-1.0.0"; } }
    }

    /// <summary>
    /// Leaf reference type: its Guid-only constructor fixes the tag to ADDITIVEMACHINE, and it has
    /// no constructor that takes a caller-chosen tag.
    /// </summary>
    public class SdcAdditiveMachineRef : SdcMachineRef
    {
        public SdcAdditiveMachineRef(SdcAdditiveMachineRef source) : base(source) {}
        public SdcAdditiveMachineRef(string source) : base(source) {}
        public SdcAdditiveMachineRef() : base("ADDITIVEMACHINE", Guid.NewGuid()) {}
        public SdcAdditiveMachineRef(SdcMachineRef source) : base(source) {}
        public SdcAdditiveMachineRef(SdcBusinessEntityRef source) : base(source) {}
        public SdcAdditiveMachineRef(SdcBusinessEntityAbstractRef source) : base(source) {}
        public SdcAdditiveMachineRef(SdcRef source) : base(source) {}
        public SdcAdditiveMachineRef(Guid source) : base("ADDITIVEMACHINE", source) {}
        public static SdcAdditiveMachineRef Empty = new SdcAdditiveMachineRef(Guid.Empty);
    }

    /// <summary>
    /// Root workspace entity that joins one machine, a powder material reference, the build inputs
    /// and outputs, and keyed maps of manifests and simulation results.
    /// </summary>
    [JsonObject]
    public class SdcAdditiveManufacturingWorkspace : SdcWorkspace
    {
        [JsonProperty("machine")] public SdcAdditiveMachine Machine = new SdcAdditiveMachine();
        [JsonProperty("powderMaterial")] public SdcMaterialRef PowderMaterial = new SdcMaterialRef();
        [JsonProperty("buildParameters")] public SdcBuildParameters BuildParameters = new SdcBuildParameters();
        [JsonProperty("buildResults")] public SdcBuildResults BuildResults = new SdcBuildResults();
        /// <summary>
        /// readonly only stops the field from being reassigned outside constructors. Entries can
        /// still be added and removed, and the copy constructor gives each copy its own map.
        /// </summary>
        [JsonProperty("manifests")] public readonly Dictionary<string, SdcManifestRef> Manifests = new Dictionary<string, SdcManifestRef>();
        [JsonProperty("results")] public readonly Dictionary<string, SdcSimulationResults> Results = new Dictionary<string, SdcSimulationResults>();

        public SdcAdditiveManufacturingWorkspace() : base() {}
        public SdcAdditiveManufacturingWorkspace(SdcAdditiveManufacturingWorkspace source) : base(source)
        {
            // The casts rely on each Clone override returning its own type. SdcAdditiveMachine,
            // SdcBuildParameters and SdcBuildResults all do so in this file.
            Machine = (SdcAdditiveMachine) source.Machine.Clone();
            // Assigned by reference, so the copy and the source share one SdcMaterialRef object.
            PowderMaterial = source.PowderMaterial;
            BuildParameters = (SdcBuildParameters) source.BuildParameters.Clone();
            BuildResults = (SdcBuildResults) source.BuildResults.Clone();
            // ToDictionary builds a new map, so adding or removing keys in the copy does not touch
            // the source. The values are still the same objects. For example, changing an
            // SdcSimulationResults held in the copy's Results also changes the one in the source.
            Manifests = source.Manifests.ToDictionary(entry => entry.Key, entry => entry.Value);
            Results = source.Results.ToDictionary(entry => entry.Key, entry => entry.Value);
        }
        public override object Clone() { return new SdcAdditiveManufacturingWorkspace(this); }
        protected override string SdcJsonType { get { return "lanrefen.ws.am:AdditiveManufacturingWorkspace-1.0.0"; } }
    }

    public class SdcAdditiveManufacturingWorkspaceRef : SdcWorkspaceRef
    {
        public SdcAdditiveManufacturingWorkspaceRef(SdcAdditiveManufacturingWorkspaceRef source) : base(source) {}
        public SdcAdditiveManufacturingWorkspaceRef(string source) : base(source) {}
        public SdcAdditiveManufacturingWorkspaceRef() : base("ADDITIVEMANUFACTURINGWORKSPACE", Guid.NewGuid()) {}
        public SdcAdditiveManufacturingWorkspaceRef(SdcWorkspaceRef source) : base(source) {}
        public SdcAdditiveManufacturingWorkspaceRef(SdcBusinessEntityRef source) : base(source) {}
        public SdcAdditiveManufacturingWorkspaceRef(SdcBusinessEntityAbstractRef source) : base(source) {}
        public SdcAdditiveManufacturingWorkspaceRef(SdcRef source) : base(source) {}
        public SdcAdditiveManufacturingWorkspaceRef(Guid source) : base("ADDITIVEMANUFACTURINGWORKSPACE", source) {}
        public static SdcAdditiveManufacturingWorkspaceRef Empty = new SdcAdditiveManufacturingWorkspaceRef(Guid.Empty);
    }

    /// <summary>
    /// Additive part with two process flags. Both default to false and are copied by value.
    /// </summary>
    [JsonObject]
    public class SdcAdditivePart : SdcAdditiveBody
    {
        [JsonProperty("machiningAllowanceExisting")] public bool MachiningAllowanceExisting = false;
        [JsonProperty("shapeCompensation")] public bool ShapeCompensation = false;
        public SdcAdditivePart() : base() {}
        public SdcAdditivePart(SdcAdditivePart source) : base(source)
        {
            MachiningAllowanceExisting = source.MachiningAllowanceExisting;
            ShapeCompensation = source.ShapeCompensation;
        }
        public override object Clone() { return new SdcAdditivePart(this); }
        protected override string SdcJsonType { get { return "lanrefen.ws.am:AdditivePart-1.0.0"; } }
    }

    public class SdcAdditivePartRef : SdcAdditiveBodyRef
    {
        public SdcAdditivePartRef(SdcAdditivePartRef source) : base(source) {}
        public SdcAdditivePartRef(string source) : base(source) {}
        public SdcAdditivePartRef() : base("ADDITIVEPART", Guid.NewGuid()) {}
        public SdcAdditivePartRef(SdcAdditiveBodyRef source) : base(source) {}
        public SdcAdditivePartRef(SdcPartRef source) : base(source) {}
        public SdcAdditivePartRef(SdcComponentRef source) : base(source) {}
        public SdcAdditivePartRef(SdcRef source) : base(source) {}
        public SdcAdditivePartRef(Guid source) : base("ADDITIVEPART", source) {}
        public static SdcAdditivePartRef Empty = new SdcAdditivePartRef(Guid.Empty);
    }

    /// <summary>
    /// Base plate body that records its plate material as a reference.
    /// </summary>
    [JsonObject]
    public class SdcBasePlate : SdcAdditiveBody
    {
        [JsonProperty("material")] public SdcMaterialRef Material = new SdcMaterialRef();
        public SdcBasePlate() : base() {}
        public SdcBasePlate(SdcBasePlate source) : base(source)
        {
            // Shared, not cloned: both plates point to the same SdcMaterialRef object.
            Material = source.Material;
        }
        public override object Clone() { return new SdcBasePlate(this); }
        protected override string SdcJsonType { get { return "lanrefen.ws.am:BasePlate-1.0.0"; } }
    }

    public class SdcBasePlateRef : SdcAdditiveBodyRef
    {
        public SdcBasePlateRef(SdcBasePlateRef source) : base(source) {}
        public SdcBasePlateRef(string source) : base(source) {}
        public SdcBasePlateRef() : base("BASEPLATE", Guid.NewGuid()) {}
        public SdcBasePlateRef(SdcAdditiveBodyRef source) : base(source) {}
        public SdcBasePlateRef(SdcPartRef source) : base(source) {}
        public SdcBasePlateRef(SdcComponentRef source) : base(source) {}
        public SdcBasePlateRef(SdcRef source) : base(source) {}
        public SdcBasePlateRef(Guid source) : base("BASEPLATE", source) {}
        public static SdcBasePlateRef Empty = new SdcBasePlateRef(Guid.Empty);
    }

    /// <summary>
    /// Process settings for one build. The text fields are plain strings, and the physical settings
    /// are quantity objects.
    /// </summary>
    [JsonObject]
    public class SdcBuildParameters : SdcBusinessEntity
    {
        [JsonProperty("processId")] public string ProcessId = "";
        [JsonProperty("layerThickness")] public SdcLength LayerThickness = new SdcLength();
        [JsonProperty("recoaterTime")] public SdcTime RecoaterTime = new SdcTime();
        [JsonProperty("laserPower")] public SdcPower LaserPower = new SdcPower();
        [JsonProperty("laserSpeed")] public SdcVelocity LaserSpeed = new SdcVelocity();
        [JsonProperty("buildStrategy")] public string BuildStrategy = "";
        public SdcBuildParameters() : base() {}
        public SdcBuildParameters(SdcBuildParameters source) : base(source)
        {
            // Strings are immutable, so a direct assignment is enough here. The quantity fields
            // below are cloned so that the copies stay independent.
            ProcessId = source.ProcessId;
            LayerThickness = (SdcLength) source.LayerThickness.Clone();
            RecoaterTime = (SdcTime) source.RecoaterTime.Clone();
            LaserPower = (SdcPower) source.LaserPower.Clone();
            LaserSpeed = (SdcVelocity) source.LaserSpeed.Clone();
            BuildStrategy = source.BuildStrategy;
        }
        public override object Clone() { return new SdcBuildParameters(this); }
        protected override string SdcJsonType { get { return "lanrefen.ws.am:BuildParameters-1.0.0"; } }
    }

    public class SdcBuildParametersRef : SdcBusinessEntityRef
    {
        public SdcBuildParametersRef(SdcBuildParametersRef source) : base(source) {}
        public SdcBuildParametersRef(string source) : base(source) {}
        public SdcBuildParametersRef() : base("BUILDPARAMETERS", Guid.NewGuid()) {}
        public SdcBuildParametersRef(SdcBusinessEntityRef source) : base(source) {}
        public SdcBuildParametersRef(SdcBusinessEntityAbstractRef source) : base(source) {}
        public SdcBuildParametersRef(SdcRef source) : base(source) {}
        public SdcBuildParametersRef(Guid source) : base("BUILDPARAMETERS", source) {}
        public static SdcBuildParametersRef Empty = new SdcBuildParametersRef(Guid.Empty);
    }

    /// <summary>
    /// Outputs of a build: time, cost, distortion and stress animations keyed by name, an optional
    /// optimization result, and generated files keyed by name.
    /// </summary>
    [JsonObject]
    public class SdcBuildResults : SdcBusinessEntity
    {
        [JsonProperty("buildTime")] public SdcTime BuildTime = new SdcTime();
        [JsonProperty("buildCosts")] public SdcCurrency BuildCosts = new SdcCurrency();
        [JsonProperty("simulationResultDistortion")] public readonly Dictionary<string, SdcVideoObject> SimulationResultDistortion = new Dictionary<string, SdcVideoObject>();
        [JsonProperty("simulationResultStress")] public readonly Dictionary<string, SdcVideoObject> SimulationResultStress = new Dictionary<string, SdcVideoObject>();
        /// <summary>
        /// Null by default, unlike the other members. It can hold any subclass of
        /// SdcOptimizationResult, such as SdcDistortionCompensationResult or
        /// SdcSupportOptimizationResult.
        /// </summary>
        [JsonProperty("optimizationResult")] public SdcOptimizationResult OptimizationResult = null;
        [JsonProperty("buildFiles")] public readonly Dictionary<string, SdcDataObject> BuildFiles = new Dictionary<string, SdcDataObject>();
        public SdcBuildResults() : base() {}
        public SdcBuildResults(SdcBuildResults source) : base(source)
        {
            BuildTime = (SdcTime) source.BuildTime.Clone();
            BuildCosts = (SdcCurrency) source.BuildCosts.Clone();
            // The three maps are copied in the same way: each copy gets new maps, but the
            // SdcVideoObject and SdcDataObject values are shared.
            SimulationResultDistortion = source.SimulationResultDistortion.ToDictionary(entry => entry.Key, entry => entry.Value);
            SimulationResultStress = source.SimulationResultStress.ToDictionary(entry => entry.Key, entry => entry.Value);
            // The null check keeps an empty result empty in the copy. Because Clone is virtual, a
            // distortion compensation result is copied as that subclass before the cast to the
            // base type.
            OptimizationResult = source.OptimizationResult != null ? (SdcOptimizationResult) source.OptimizationResult.Clone() : null;
            BuildFiles = source.BuildFiles.ToDictionary(entry => entry.Key, entry => entry.Value);
        }
        public override object Clone() { return new SdcBuildResults(this); }
        protected override string SdcJsonType { get { return "lanrefen.ws.am:BuildResults-1.0.0"; } }
    }

    public class SdcBuildResultsRef : SdcBusinessEntityRef
    {
        public SdcBuildResultsRef(SdcBuildResultsRef source) : base(source) {}
        public SdcBuildResultsRef(string source) : base(source) {}
        public SdcBuildResultsRef() : base("BUILDRESULTS", Guid.NewGuid()) {}
        public SdcBuildResultsRef(SdcBusinessEntityRef source) : base(source) {}
        public SdcBuildResultsRef(SdcBusinessEntityAbstractRef source) : base(source) {}
        public SdcBuildResultsRef(SdcRef source) : base(source) {}
        public SdcBuildResultsRef(Guid source) : base("BUILDRESULTS", source) {}
        public static SdcBuildResultsRef Empty = new SdcBuildResultsRef(Guid.Empty);
    }

    /// <summary>
    /// Optimization result that carries a compensated part together with its support structures.
    /// </summary>
    [JsonObject]
    public class SdcDistortionCompensationResult : SdcOptimizationResult
    {
        [JsonProperty("part")] public SdcAdditivePart Part = new SdcAdditivePart();
        [JsonProperty("supportStructure")] public readonly Dictionary<string, SdcSupportStructure> SupportStructure = new Dictionary<string, SdcSupportStructure>();
        public SdcDistortionCompensationResult() : base() {}
        public SdcDistortionCompensationResult(SdcDistortionCompensationResult source) : base(source)
        {
            // The part is cloned so that it can be edited without changing the source result. The
            // support map below is copied shallowly, so its SdcSupportStructure values are shared.
            Part = (SdcAdditivePart) source.Part.Clone();
            SupportStructure = source.SupportStructure.ToDictionary(entry => entry.Key, entry => entry.Value);
        }
        public override object Clone() { return new SdcDistortionCompensationResult(this); }
        protected override string SdcJsonType { get { return "lanrefen.ws.am:DistortionCompensationResult-1.0.0"; } }
    }

    public class SdcDistortionCompensationResultRef : SdcOptimizationResultRef
    {
        public SdcDistortionCompensationResultRef(SdcDistortionCompensationResultRef source) : base(source) {}
        public SdcDistortionCompensationResultRef(string source) : base(source) {}
        public SdcDistortionCompensationResultRef() : base("DISTORTIONCOMPENSATIONRESULT", Guid.NewGuid()) {}
        public SdcDistortionCompensationResultRef(SdcOptimizationResultRef source) : base(source) {}
        public SdcDistortionCompensationResultRef(SdcBusinessEntityRef source) : base(source) {}
        public SdcDistortionCompensationResultRef(SdcBusinessEntityAbstractRef source) : base(source) {}
        public SdcDistortionCompensationResultRef(SdcRef source) : base(source) {}
        public SdcDistortionCompensationResultRef(Guid source) : base("DISTORTIONCOMPENSATIONRESULT", source) {}
        public static SdcDistortionCompensationResultRef Empty = new SdcDistortionCompensationResultRef(Guid.Empty);
    }

    /// <summary>
    /// Abstract base for machines. It implements IRefable by exposing SdcMachineRef through Ref.
    /// The "_id" reference is serialized separately from the plain "id" string.
    /// </summary>
    [JsonObject]
    public abstract class SdcMachine : SdcBusinessEntity, IRefable
    {
        /// <summary>
        /// Virtual so that subclasses can return a different reference. SdcAdditiveMachine does not
        /// override it, so its reference stays tagged MACHINE.
        /// </summary>
        [JsonIgnore] public virtual SdcRef Ref { get { return SdcMachineRef; } }
        /// <summary>
        /// Each new machine gets a new MACHINE reference with its own Guid.
        /// </summary>
        [JsonProperty("_id")] public SdcMachineRef SdcMachineRef { get; set; } = new SdcMachineRef();
        [JsonProperty("manufacturer")] public string Manufacturer = "";
        [JsonProperty("model")] public string Model = "";
        [JsonProperty("id")] public string Id = "";
        public SdcMachine() : base() {}
        /// <summary>
        /// SdcMachineRef is not copied here, so a clone keeps the new reference from the
        /// initializer and not the source's.
        /// </summary>
        public SdcMachine(SdcMachine source) : base(source)
        {
            Manufacturer = source.Manufacturer;
            Model = source.Model;
            Id = source.Id;
        }
        protected override string SdcJsonType { get { return "lanrefen.ws.am:Machine-1.0.0"; } }
    }

    /// <summary>
    /// Base reference for machines. Its (type, Guid) constructor lets SdcAdditiveMachineRef pass
    /// the ADDITIVEMACHINE tag through it.
    /// </summary>
    public class SdcMachineRef : SdcBusinessEntityRef
    {
        public SdcMachineRef(SdcMachineRef source) : base(source) {}
        public SdcMachineRef(string source) : base(source) {}
        public SdcMachineRef() : base("MACHINE", Guid.NewGuid()) {}
        public SdcMachineRef(SdcBusinessEntityRef source) : base(source) {}
        public SdcMachineRef(SdcBusinessEntityAbstractRef source) : base(source) {}
        public SdcMachineRef(SdcRef source) : base(source) {}
        public SdcMachineRef(string type, Guid source) : base(type, source) {}
        public static SdcMachineRef Empty = new SdcMachineRef("MACHINE", Guid.Empty);
    }

    /// <summary>
    /// Abstract marker base with no fields of its own. SdcBuildResults holds its concrete
    /// subclasses through this type.
    /// </summary>
    [JsonObject]
    public abstract class SdcOptimizationResult : SdcBusinessEntity
    {
        public SdcOptimizationResult() : base() {}
        public SdcOptimizationResult(SdcOptimizationResult source) : base(source) {}
        protected override string SdcJsonType { get { return "lanrefen.ws.am:OptimizationResult-1.0.0"; } }
    }

    public class SdcOptimizationResultRef : SdcBusinessEntityRef
    {
        public SdcOptimizationResultRef(SdcOptimizationResultRef source) : base(source) {}
        public SdcOptimizationResultRef(string source) : base(source) {}
        public SdcOptimizationResultRef() : base("OPTIMIZATIONRESULT", Guid.NewGuid()) {}
        public SdcOptimizationResultRef(SdcBusinessEntityRef source) : base(source) {}
        public SdcOptimizationResultRef(SdcBusinessEntityAbstractRef source) : base(source) {}
        public SdcOptimizationResultRef(SdcRef source) : base(source) {}
        /// <summary>
        /// Used by the subclass reference types to pass their own tag, for example
        /// DISTORTIONCOMPENSATIONRESULT.
        /// </summary>
        public SdcOptimizationResultRef(string type, Guid source) : base(type, source) {}
        public static SdcOptimizationResultRef Empty = new SdcOptimizationResultRef("OPTIMIZATIONRESULT", Guid.Empty);
    }

    /// <summary>
    /// One simulation result: a buffer of values, the attribute it shows, a colour palette file and
    /// a data range.
    /// </summary>
    [JsonObject]
    public class SdcSimulationResults : SdcBusinessEntity
    {
        [JsonProperty("type")] public string Type = "";
        [JsonProperty("buffer")] public SdcBufferAccessor Buffer = new SdcBufferAccessor();
        [JsonProperty("attribute")] public string Attribute = "";
        [JsonProperty("palette")] public SdcFileRef Palette = new SdcFileRef();
        [JsonProperty("range")] public SdcDataPoint Range = new SdcDataPoint();
        public SdcSimulationResults() : base() {}
        public SdcSimulationResults(SdcSimulationResults source) : base(source)
        {
            Type = source.Type;
            // The buffer and the range are cloned. The palette, two lines below, is shared by
            // reference, like the other Ref fields in this file.
            Buffer = (SdcBufferAccessor) source.Buffer.Clone();
            Attribute = source.Attribute;
            Palette = source.Palette;
            Range = (SdcDataPoint) source.Range.Clone();
        }
        public override object Clone() { return new SdcSimulationResults(this); }
        protected override string SdcJsonType { get { return "lanrefen.ws.am:SimulationResults-1.0.0"; } }
    }

    public class SdcSimulationResultsRef : SdcBusinessEntityRef
    {
        public SdcSimulationResultsRef(SdcSimulationResultsRef source) : base(source) {}
        public SdcSimulationResultsRef(string source) : base(source) {}
        public SdcSimulationResultsRef() : base("SIMULATIONRESULTS", Guid.NewGuid()) {}
        public SdcSimulationResultsRef(SdcBusinessEntityRef source) : base(source) {}
        public SdcSimulationResultsRef(SdcBusinessEntityAbstractRef source) : base(source) {}
        public SdcSimulationResultsRef(SdcRef source) : base(source) {}
        public SdcSimulationResultsRef(Guid source) : base("SIMULATIONRESULTS", source) {}
        public static SdcSimulationResultsRef Empty = new SdcSimulationResultsRef(Guid.Empty);
    }

    /// <summary>
    /// Optimization result that holds only support structures, keyed by name.
    /// </summary>
    [JsonObject]
    public class SdcSupportOptimizationResult : SdcOptimizationResult
    {
        [JsonProperty("supportStructure")] public readonly Dictionary<string, SdcSupportStructure> SupportStructure = new Dictionary<string, SdcSupportStructure>();
        public SdcSupportOptimizationResult() : base() {}
        public SdcSupportOptimizationResult(SdcSupportOptimizationResult source) : base(source)
        {
            // Shallow copy: the copy gets a new map, but the SdcSupportStructure values are the
            // same objects as in the source.
            SupportStructure = source.SupportStructure.ToDictionary(entry => entry.Key, entry => entry.Value);
        }
        public override object Clone() { return new SdcSupportOptimizationResult(this); }
        protected override string SdcJsonType { get { return "lanrefen.ws.am:SupportOptimizationResult-1.0.0"; } }
    }
}
