/*
 * Defines JSON-mapped data classes for configurations, parameters, command-line arguments,
 * scenarios, side cars, processors, test cases and a registry of shared containers, plus a
 * reference class per type that pairs an upper-case type prefix with a Guid. Every data class
 * follows one pattern: a parameterless constructor that keeps the field initializer defaults, a
 * copy constructor that chains to base(source) and then copies its own fields, a Clone that calls
 * that copy constructor, and an SdcJsonType override with a fixed "namespace:Name-version" tag. A
 * test case aggregates one scenario and keyed side cars, processors and configurations, while
 * scenarios and side cars in turn hold configurations and parameters. Copy depth varies by field:
 * some members are cloned, while dictionaries and lists are rebuilt but keep pointing at the same
 * element objects.
 */
namespace lanrefen.ws.av.v1_0_0
{
	using System.Linq;
	using Newtonsoft.Json;
	/// <summary>
	/// Holds command-line arguments keyed by argument name; each value is an SdcString rather than
	/// a plain string.
	/// </summary>
	[JsonObject]
	public class SdcCmdLineArgs : lanrefen.generated.SdcBase
	{
		[JsonProperty("arguments")]
		public readonly System.Collections.Generic.Dictionary<string, lanrefen.ds.v1_0_0.SdcString> Arguments = new System.Collections.Generic.Dictionary<string, lanrefen.ds.v1_0_0.SdcString>();
		public SdcCmdLineArgs() { }
		/// <summary>
		/// The field initializer runs first and builds an empty dictionary, then this body replaces
		/// it; readonly still allows that inside a constructor. ToDictionary builds a new
		/// dictionary holding the same values, so adding or removing keys on the copy leaves the
		/// source untouched.
		/// </summary>
		public SdcCmdLineArgs(SdcCmdLineArgs source) : base(source)
		{
			Arguments = source.Arguments.ToDictionary(entry => entry.Key, entry => entry.Value);
		}
		/// <summary>
		/// Virtual so that the cast in SdcSideCar's copy constructor,
		/// (SdcCmdLineArgs)source.CmdLineArgs.Clone(), yields the runtime type's copy.
		/// </summary>
		public virtual object Clone() => new SdcCmdLineArgs(this);
		/// <summary>
		/// Each class in this namespace overrides this with its own constant tag, built from the
		/// namespace, the type name and the version suffix.
		/// </summary>
		protected override string SdcJsonType
		{
			get { return "lanrefen.ws.av:CmdLineArgs-1.0.0"; }
		}
	}
	/// <summary>
	/// Typed reference to an SdcCmdLineArgs, built from the prefix "CMDLINEARGS" and a Guid, or
	/// from another reference or a string that is passed straight to the base.
	/// </summary>
	public class SdcCmdLineArgsRef : lanrefen.generated.SdcRef
	{
		public SdcCmdLineArgsRef(SdcCmdLineArgsRef source) : base(source)
		{
		}
		public SdcCmdLineArgsRef(string source) : base(source)
		{
		}
		/// <summary>
		/// Each call draws a fresh Guid, so two parameterless references never share an identifier.
		/// </summary>
		public SdcCmdLineArgsRef() : base("CMDLINEARGS", System.Guid.NewGuid())
		{
		}
		public SdcCmdLineArgsRef(lanrefen.generated.SdcRef source) : base(source)
		{
		}
		public SdcCmdLineArgsRef(System.Guid source) : base("CMDLINEARGS", source)
		{
		}
		/// <summary>
		/// Shared static instance built on Guid.Empty with the same prefix.
		/// </summary>
		public static SdcCmdLineArgsRef Empty = new SdcCmdLineArgsRef(System.Guid.Empty);
	}
	/// <summary>
	/// A configuration node can nest: Subconfiguration maps names to further SdcConfiguration
	/// objects, so a configuration forms a tree of any depth.
	/// </summary>
	[JsonObject]
	public class SdcConfiguration : lanrefen.generated.SdcBase
	{
		[JsonProperty("name")]
		public readonly System.Collections.Generic.List<string> Name = new System.Collections.Generic.List<string>();
		[JsonProperty("value")]
		public readonly System.Collections.Generic.List<SdcConfigurationValue> Value = new System.Collections.Generic.List<SdcConfigurationValue>();
		[JsonProperty("subconfiguration")]
		public readonly System.Collections.Generic.Dictionary<string, SdcConfiguration> Subconfiguration = new System.Collections.Generic.Dictionary<string, SdcConfiguration>();
		public SdcConfiguration() { }
		/// <summary>
		/// This copy is shallow below the first level. Name is a list of immutable strings, so it
		/// is fully independent, but Value's list and Subconfiguration's dictionary still hold the
		/// source's SdcConfigurationValue and child SdcConfiguration objects. Editing a child of
		/// the copy, for example copy.Subconfiguration["a"].Name.Add("x"), therefore changes the
		/// source's child too.
		/// </summary>
		public SdcConfiguration(SdcConfiguration source) : base(source)
		{
			Name = source.Name.ToList();
			Value = source.Value.ToList();
			Subconfiguration = source.Subconfiguration.ToDictionary(entry => entry.Key, entry => entry.Value);
		}
		public virtual object Clone() => new SdcConfiguration(this);
		protected override string SdcJsonType
		{
			get { return "lanrefen.ws.av:Configuration-1.0.0"; }
		}
	}
	public class SdcConfigurationRef : lanrefen.generated.SdcRef
	{
		public SdcConfigurationRef(SdcConfigurationRef source) : base(source)
		{
		}
		public SdcConfigurationRef(string source) : base(source)
		{
		}
		public SdcConfigurationRef() : base("CONFIGURATION", System.Guid.NewGuid())
		{
		}
		public SdcConfigurationRef(lanrefen.generated.SdcRef source) : base(source)
		{
		}
		public SdcConfigurationRef(System.Guid source) : base("CONFIGURATION", source)
		{
		}
		public static SdcConfigurationRef Empty = new SdcConfigurationRef(System.Guid.Empty);
	}
	/// <summary>
	/// Typed value slots: the bool, float and int slots are nullable and the string slot defaults
	/// to null, while Description and Unit default to "". Nothing in this class requires exactly
	/// one slot to be set.
	/// </summary>
	[JsonObject]
	public class SdcConfigurationValue : lanrefen.generated.SdcBase
	{
		[JsonProperty("valueBool")]
		public bool? ValueBool = null;
		[JsonProperty("valueFloat")]
		public float? ValueFloat = null;
		[JsonProperty("valueInt")]
		public int? ValueInt = null;
		[JsonProperty("valueString")]
		public string ValueString = null;
		[JsonProperty("description")]
		public string Description = "";
		[JsonProperty("unit")]
		public string Unit = "";
		public SdcConfigurationValue() { }
		/// <summary>
		/// Member-wise assignment is a full copy here, because the nullable numbers and bool are
		/// value types and strings are immutable.
		/// </summary>
		public SdcConfigurationValue(SdcConfigurationValue source) : base(source)
		{
			ValueBool = source.ValueBool;
			ValueFloat = source.ValueFloat;
			ValueInt = source.ValueInt;
			ValueString = source.ValueString;
			Description = source.Description;
			Unit = source.Unit;
		}
		public virtual object Clone() => new SdcConfigurationValue(this);
		protected override string SdcJsonType
		{
			get { return "lanrefen.ws.av:ConfigurationValue-1.0.0"; }
		}
	}
	public class SdcConfigurationValueRef : lanrefen.generated.SdcRef
	{
		public SdcConfigurationValueRef(SdcConfigurationValueRef source) : base(source)
		{
		}
		public SdcConfigurationValueRef(string source) : base(source)
		{
		}
		public SdcConfigurationValueRef() : base("CONFIGURATIONVALUE", System.Guid.NewGuid())
		{
		}
		public SdcConfigurationValueRef(lanrefen.generated.SdcRef source) : base(source)
		{
		}
		public SdcConfigurationValueRef(System.Guid source) : base("CONFIGURATIONVALUE", source)
		{
		}
		public static SdcConfigurationValueRef Empty = new SdcConfigurationValueRef(System.Guid.Empty);
	}
	/// <summary>
	/// Abstract base for the workspace entities below (processor, scenario, side car, test case),
	/// adding a favourite flag and free-form string tags to SdcWorkspace.
	/// </summary>
	[JsonObject]
	public abstract class SdcMetaData : lanrefen.ws.v1_0_0.SdcWorkspace
	{
		[JsonProperty("isFavourite")]
		public bool IsFavourite = false;
		[JsonProperty("tags")]
		public readonly System.Collections.Generic.Dictionary<string, string> Tags = new System.Collections.Generic.Dictionary<string, string>();
		public SdcMetaData() { }
		/// <summary>
		/// Tags is rebuilt with ToDictionary; because keys and values are strings, the copied tags
		/// are fully independent of the source.
		/// </summary>
		public SdcMetaData(SdcMetaData source) : base(source)
		{
			IsFavourite = source.IsFavourite;
			Tags = source.Tags.ToDictionary(entry => entry.Key, entry => entry.Value);
		}
		protected override string SdcJsonType
		{
			get { return "lanrefen.ws.av:MetaData-1.0.0"; }
		}
	}
	/// <summary>
	/// Unlike the leaf reference classes, this one takes the type prefix as a parameter, so derived
	/// references such as SdcProcessorRef can pass their own prefix through it to SdcWorkspaceRef.
	/// </summary>
	public class SdcMetaDataRef : lanrefen.ws.v1_0_0.SdcWorkspaceRef
	{
		public SdcMetaDataRef(SdcMetaDataRef source) : base(source)
		{
		}
		public SdcMetaDataRef(string source) : base(source)
		{
		}
		public SdcMetaDataRef() : base("METADATA", System.Guid.NewGuid())
		{
		}
		public SdcMetaDataRef(lanrefen.ws.v1_0_0.SdcWorkspaceRef source) : base(source)
		{
		}
		public SdcMetaDataRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source) : base(source)
		{
		}
		public SdcMetaDataRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source) : base(source)
		{
		}
		public SdcMetaDataRef(lanrefen.generated.SdcRef source) : base(source)
		{
		}
		/// <summary>
		/// SdcProcessorRef(Guid) reaches the base through this constructor: new SdcProcessorRef(g)
		/// calls base("PROCESSOR", g), which lands here and forwards both values unchanged.
		/// </summary>
		public SdcMetaDataRef(string type, System.Guid source) : base(type, source)
		{
		}
		/// <summary>
		/// With no Guid-only constructor here, Empty spells out the "METADATA" prefix together with
		/// Guid.Empty.
		/// </summary>
		public static SdcMetaDataRef Empty = new SdcMetaDataRef("METADATA", System.Guid.Empty);
	}
	/// <summary>
	/// A named, grouped parameter whose bounds and default use SdcConfigurationValue; Type and
	/// Distribution are free strings that this class does not check.
	/// </summary>
	[JsonObject]
	public class SdcParameter : lanrefen.generated.SdcBase
	{
		[JsonProperty("name")]
		public string Name = "";
		[JsonProperty("group")]
		public string Group = "";
		[JsonProperty("type")]
		public string Type = "";
		[JsonProperty("distribution")]
		public string Distribution = "";
		[JsonProperty("min")]
		public SdcConfigurationValue Min = new SdcConfigurationValue();
		[JsonProperty("max")]
		public SdcConfigurationValue Max = new SdcConfigurationValue();
		[JsonProperty("default")]
		public SdcConfigurationValue Default = new SdcConfigurationValue();
		public SdcParameter() { }
		/// <summary>
		/// Min, Max and Default are each cloned, so a copied parameter never shares its bound
		/// objects with the source.
		/// </summary>
		public SdcParameter(SdcParameter source) : base(source)
		{
			Name = source.Name;
			Group = source.Group;
			Type = source.Type;
			Distribution = source.Distribution;
			Min = (SdcConfigurationValue)source.Min.Clone();
			Max = (SdcConfigurationValue)source.Max.Clone();
			Default = (SdcConfigurationValue)source.Default.Clone();
		}
		public virtual object Clone() => new SdcParameter(this);
		protected override string SdcJsonType
		{
			get { return "lanrefen.ws.av:Parameter-1.0.0"; }
		}
	}
	public class SdcParameterRef : lanrefen.generated.SdcRef
	{
		public SdcParameterRef(SdcParameterRef source) : base(source)
		{
		}
		public SdcParameterRef(string source) : base(source)
		{
		}
		public SdcParameterRef() : base("PARAMETER", System.Guid.NewGuid())
		{
		}
		public SdcParameterRef(lanrefen.generated.SdcRef source) : base(source)
		{
		}
		public SdcParameterRef(System.Guid source) : base("PARAMETER", source)
		{
		}
		public static SdcParameterRef Empty = new SdcParameterRef(System.Guid.Empty);
	}
	/// <summary>
	/// Processor entity holding a directory reference and a KPI data frame.
	/// </summary>
	[JsonObject]
	public class SdcProcessor : SdcMetaData
	{
		[JsonProperty("directory")]
		public lanrefen.fs.v1_0_0.SdcDirectoryRef Directory = new lanrefen.fs.v1_0_0.SdcDirectoryRef();
		[JsonProperty("kpis")]
		public lanrefen.rt.v1_0_0.SdcDataFrame Kpis = new lanrefen.rt.v1_0_0.SdcDataFrame();
		public SdcProcessor() { }
		/// <summary>
		/// Kpis is cloned through its own Clone and cast back, while Directory is assigned as is.
		/// </summary>
		public SdcProcessor(SdcProcessor source) : base(source)
		{
			Directory = source.Directory;
			Kpis = (lanrefen.rt.v1_0_0.SdcDataFrame)source.Kpis.Clone();
		}
		/// <summary>
		/// This is an override rather than virtual, since SdcMetaData's base chain already declares
		/// Clone.
		/// </summary>
		public override object Clone() => new SdcProcessor(this);
		protected override string SdcJsonType
		{
			get { return "lanrefen.ws.av:Processor-1.0.0"; }
		}
	}
	/// <summary>
	/// The constructor overloads accept any reference in the SdcRef hierarchy and pass it to the
	/// base unchanged; only the parameterless and Guid forms fix the prefix to "PROCESSOR".
	/// </summary>
	public class SdcProcessorRef : SdcMetaDataRef
	{
		public SdcProcessorRef(SdcProcessorRef source) : base(source)
		{
		}
		public SdcProcessorRef(string source) : base(source)
		{
		}
		public SdcProcessorRef() : base("PROCESSOR", System.Guid.NewGuid())
		{
		}
		public SdcProcessorRef(SdcMetaDataRef source) : base(source)
		{
		}
		public SdcProcessorRef(lanrefen.ws.v1_0_0.SdcWorkspaceRef source) : base(source)
		{
		}
		public SdcProcessorRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source) : base(source)
		{
		}
		public SdcProcessorRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source) : base(source)
		{
		}
		public SdcProcessorRef(lanrefen.generated.SdcRef source) : base(source)
		{
		}
		public SdcProcessorRef(System.Guid source) : base("PROCESSOR", source)
		{
		}
		public static SdcProcessorRef Empty = new SdcProcessorRef(System.Guid.Empty);
	}
	/// <summary>
	/// Workspace-level registry that maps names to shared container entries.
	/// </summary>
	[JsonObject]
	public class SdcRegistry : lanrefen.ws.v1_0_0.SdcWorkspace
	{
		[JsonProperty("sharedContainers")]
		public readonly System.Collections.Generic.Dictionary<string, SdcRegistryEntry> SharedContainers = new System.Collections.Generic.Dictionary<string, SdcRegistryEntry>();
		public SdcRegistry() { }
		/// <summary>
		/// The dictionary is rebuilt, but each SdcRegistryEntry object is shared with the source,
		/// so editing an entry's Tags through the copy affects both registries.
		/// </summary>
		public SdcRegistry(SdcRegistry source) : base(source)
		{
			SharedContainers = source.SharedContainers.ToDictionary(entry => entry.Key, entry => entry.Value);
		}
		public override object Clone() => new SdcRegistry(this);
		protected override string SdcJsonType
		{
			get { return "lanrefen.ws.av:Registry-1.0.0"; }
		}
	}
	/// <summary>
	/// One registry entry: a container identifier string and a list of tag strings.
	/// </summary>
	[JsonObject]
	public class SdcRegistryEntry : lanrefen.generated.SdcBase
	{
		[JsonProperty("containerId")]
		public string ContainerId = "";
		[JsonProperty("tags")]
		public readonly System.Collections.Generic.List<string> Tags = new System.Collections.Generic.List<string>();
		public SdcRegistryEntry() { }
		/// <summary>
		/// ToList gives the copy its own list of immutable strings, so Tags on the copy can change
		/// freely.
		/// </summary>
		public SdcRegistryEntry(SdcRegistryEntry source) : base(source)
		{
			ContainerId = source.ContainerId;
			Tags = source.Tags.ToList();
		}
		public virtual object Clone() => new SdcRegistryEntry(this);
		protected override string SdcJsonType
		{
			get { return "lanrefen.ws.av:RegistryEntry-1.0.0"; }
		}
	}
	public class SdcRegistryEntryRef : lanrefen.generated.SdcRef
	{
		public SdcRegistryEntryRef(SdcRegistryEntryRef source) : base(source)
		{
		}
		public SdcRegistryEntryRef(string source) : base(source)
		{
		}
		public SdcRegistryEntryRef() : base("REGISTRYENTRY", System.Guid.NewGuid())
		{
		}
		public SdcRegistryEntryRef(lanrefen.generated.SdcRef source) : base(source)
		{
		}
		public SdcRegistryEntryRef(System.Guid source) : base("REGISTRYENTRY", source)
		{
		}
		public static SdcRegistryEntryRef Empty = new SdcRegistryEntryRef(System.Guid.Empty);
	}
	public class SdcRegistryRef : lanrefen.ws.v1_0_0.SdcWorkspaceRef
	{
		public SdcRegistryRef(SdcRegistryRef source) : base(source)
		{
		}
		public SdcRegistryRef(string source) : base(source)
		{
		}
		public SdcRegistryRef() : base("REGISTRY", System.Guid.NewGuid())
		{
		}
		public SdcRegistryRef(lanrefen.ws.v1_0_0.SdcWorkspaceRef source) : base(source)
		{
		}
		public SdcRegistryRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source) : base(source)
		{
		}
		public SdcRegistryRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source) : base(source)
		{
		}
		public SdcRegistryRef(lanrefen.generated.SdcRef source) : base(source)
		{
		}
		public SdcRegistryRef(System.Guid source) : base("REGISTRY", source)
		{
		}
		public static SdcRegistryRef Empty = new SdcRegistryRef(System.Guid.Empty);
	}
	/// <summary>
	/// Scenario entity: its own configuration tree, remote file references for the scenario, road
	/// network and environment, a thumbnail, a catalogs directory and named parameters.
	/// </summary>
	[JsonObject]
	public class SdcScenario : SdcMetaData
	{
		[JsonProperty("scenarioConfiguration")]
		public SdcConfiguration ScenarioConfiguration = new SdcConfiguration();
		[JsonProperty("scenario")]
		public lanrefen.fs.v1_0_0.SdcFileRemoteRef Scenario = new lanrefen.fs.v1_0_0.SdcFileRemoteRef();
		[JsonProperty("roadnetwork")]
		public lanrefen.fs.v1_0_0.SdcFileRemoteRef Roadnetwork = new lanrefen.fs.v1_0_0.SdcFileRemoteRef();
		[JsonProperty("environment")]
		public lanrefen.fs.v1_0_0.SdcFileRemoteRef Environment = new lanrefen.fs.v1_0_0.SdcFileRemoteRef();
		/// <summary>
		/// The JSON key and the field name share the same spelling, so renaming only one of them
		/// changes the serialized key or the C# member independently.
		/// </summary>
		[JsonProperty("enironmentThumbnail")]
		public lanrefen.art.v1_0_0.SdcThumbnailObject EnironmentThumbnail = new lanrefen.art.v1_0_0.SdcThumbnailObject();
		[JsonProperty("catalogs")]
		public lanrefen.fs.v1_0_0.SdcDirectoryRef Catalogs = new lanrefen.fs.v1_0_0.SdcDirectoryRef();
		[JsonProperty("parameters")]
		public readonly System.Collections.Generic.Dictionary<string, SdcParameter> Parameters = new System.Collections.Generic.Dictionary<string, SdcParameter>();
		public SdcScenario() { }
		/// <summary>
		/// The configuration and thumbnail are cloned and the file and directory references are
		/// assigned as is.
		/// </summary>
		public SdcScenario(SdcScenario source) : base(source)
		{
			ScenarioConfiguration = (SdcConfiguration)source.ScenarioConfiguration.Clone();
			Scenario = source.Scenario;
			Roadnetwork = source.Roadnetwork;
			Environment = source.Environment;
			EnironmentThumbnail = (lanrefen.art.v1_0_0.SdcThumbnailObject)source.EnironmentThumbnail.Clone();
			Catalogs = source.Catalogs;
			// Only the dictionary is new; each SdcParameter object is shared with the source.
			// Parameter's own deep copy is not used here, so copy.Parameters["p"].Min.ValueInt = 5
			// also changes the source scenario's parameter.
			Parameters = source.Parameters.ToDictionary(entry => entry.Key, entry => entry.Value);
		}
		public override object Clone() => new SdcScenario(this);
		protected override string SdcJsonType
		{
			get { return "lanrefen.ws.av:Scenario-1.0.0"; }
		}
	}
	public class SdcScenarioRef : SdcMetaDataRef
	{
		public SdcScenarioRef(SdcScenarioRef source) : base(source)
		{
		}
		public SdcScenarioRef(string source) : base(source)
		{
		}
		public SdcScenarioRef() : base("SCENARIO", System.Guid.NewGuid())
		{
		}
		public SdcScenarioRef(SdcMetaDataRef source) : base(source)
		{
		}
		public SdcScenarioRef(lanrefen.ws.v1_0_0.SdcWorkspaceRef source) : base(source)
		{
		}
		public SdcScenarioRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source) : base(source)
		{
		}
		public SdcScenarioRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source) : base(source)
		{
		}
		public SdcScenarioRef(lanrefen.generated.SdcRef source) : base(source)
		{
		}
		public SdcScenarioRef(System.Guid source) : base("SCENARIO", source)
		{
		}
		public static SdcScenarioRef Empty = new SdcScenarioRef(System.Guid.Empty);
	}
	/// <summary>
	/// Side-car entity with a user component configuration, a directory, command-line arguments and
	/// named parameters.
	/// </summary>
	[JsonObject]
	public class SdcSideCar : SdcMetaData
	{
		[JsonProperty("userComponentConfiguration")]
		public SdcConfiguration UserComponentConfiguration = new SdcConfiguration();
		[JsonProperty("directory")]
		public lanrefen.fs.v1_0_0.SdcDirectoryRef Directory = new lanrefen.fs.v1_0_0.SdcDirectoryRef();
		[JsonProperty("cmdLineArgs")]
		public SdcCmdLineArgs CmdLineArgs = new SdcCmdLineArgs();
		[JsonProperty("parameters")]
		public readonly System.Collections.Generic.Dictionary<string, SdcParameter> Parameters = new System.Collections.Generic.Dictionary<string, SdcParameter>();
		public SdcSideCar() { }
		/// <summary>
		/// The configuration and command-line arguments are cloned, but the Parameters dictionary
		/// holds the same SdcParameter objects as the source. The configuration's clone is itself
		/// shallow below its first level.
		/// </summary>
		public SdcSideCar(SdcSideCar source) : base(source)
		{
			UserComponentConfiguration = (SdcConfiguration)source.UserComponentConfiguration.Clone();
			Directory = source.Directory;
			CmdLineArgs = (SdcCmdLineArgs)source.CmdLineArgs.Clone();
			Parameters = source.Parameters.ToDictionary(entry => entry.Key, entry => entry.Value);
		}
		public override object Clone() => new SdcSideCar(this);
		protected override string SdcJsonType
		{
			get { return "lanrefen.ws.av:SideCar-1.0.0"; }
		}
	}
	public class SdcSideCarRef : SdcMetaDataRef
	{
		public SdcSideCarRef(SdcSideCarRef source) : base(source)
		{
		}
		public SdcSideCarRef(string source) : base(source)
		{
		}
		public SdcSideCarRef() : base("SIDECAR", System.Guid.NewGuid())
		{
		}
		public SdcSideCarRef(SdcMetaDataRef source) : base(source)
		{
		}
		public SdcSideCarRef(lanrefen.ws.v1_0_0.SdcWorkspaceRef source) : base(source)
		{
		}
		public SdcSideCarRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source) : base(source)
		{
		}
		public SdcSideCarRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source) : base(source)
		{
		}
		public SdcSideCarRef(lanrefen.generated.SdcRef source) : base(source)
		{
		}
		public SdcSideCarRef(System.Guid source) : base("SIDECAR", source)
		{
		}
		public static SdcSideCarRef Empty = new SdcSideCarRef(System.Guid.Empty);
	}
	/// <summary>
	/// Test case entity that gathers one scenario with keyed side cars, processors and component
	/// configurations, plus a configuration file reference and a results directory.
	/// </summary>
	[JsonObject]
	public class SdcTestCase : SdcMetaData
	{
		[JsonProperty("sideCars")]
		public readonly System.Collections.Generic.Dictionary<string, SdcSideCar> SideCars = new System.Collections.Generic.Dictionary<string, SdcSideCar>();
		[JsonProperty("scenario")]
		public SdcScenario Scenario = new SdcScenario();
		[JsonProperty("processors")]
		public readonly System.Collections.Generic.Dictionary<string, SdcProcessor> Processors = new System.Collections.Generic.Dictionary<string, SdcProcessor>();
		[JsonProperty("componentConfiguration")]
		public readonly System.Collections.Generic.Dictionary<string, SdcConfiguration> ComponentConfiguration = new System.Collections.Generic.Dictionary<string, SdcConfiguration>();
		[JsonProperty("vtdConfig")]
		public lanrefen.fs.v1_0_0.SdcFileRemoteRef VtdConfig = new lanrefen.fs.v1_0_0.SdcFileRemoteRef();
		[JsonProperty("results")]
		public lanrefen.fs.v1_0_0.SdcDirectoryRef Results = new lanrefen.fs.v1_0_0.SdcDirectoryRef();
		public SdcTestCase() { }
		/// <summary>
		/// Only Scenario is deep-copied, through SdcScenario's copy constructor. SideCars,
		/// Processors and ComponentConfiguration get new dictionaries that share their SdcSideCar,
		/// SdcProcessor and SdcConfiguration objects with the source. Editing
		/// copy.Processors["x"].IsFavourite therefore also edits the source's processor, while
		/// copy.Scenario.IsFavourite does not.
		/// </summary>
		public SdcTestCase(SdcTestCase source) : base(source)
		{
			SideCars = source.SideCars.ToDictionary(entry => entry.Key, entry => entry.Value);
			Scenario = (SdcScenario)source.Scenario.Clone();
			Processors = source.Processors.ToDictionary(entry => entry.Key, entry => entry.Value);
			ComponentConfiguration = source.ComponentConfiguration.ToDictionary(entry => entry.Key, entry => entry.Value);
			VtdConfig = source.VtdConfig;
			Results = source.Results;
		}
		public override object Clone() => new SdcTestCase(this);
		protected override string SdcJsonType
		{
			get { return "lanrefen.ws.av:TestCase-1.0.0"; }
		}
	}
	/// <summary>
	/// Like the other derived references, this one fixes its prefix to "TESTCASE" only in its
	/// parameterless and Guid constructors.
	/// </summary>
	public class SdcTestCaseRef : SdcMetaDataRef
	{
		public SdcTestCaseRef(SdcTestCaseRef source) : base(source)
		{
		}
		public SdcTestCaseRef(string source) : base(source)
		{
		}
		public SdcTestCaseRef() : base("TESTCASE", System.Guid.NewGuid())
		{
		}
		public SdcTestCaseRef(SdcMetaDataRef source) : base(source)
		{
		}
		public SdcTestCaseRef(lanrefen.ws.v1_0_0.SdcWorkspaceRef source) : base(source)
		{
		}
		public SdcTestCaseRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source) : base(source)
		{
		}
		public SdcTestCaseRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source) : base(source)
		{
		}
		public SdcTestCaseRef(lanrefen.generated.SdcRef source) : base(source)
		{
		}
		public SdcTestCaseRef(System.Guid source) : base("TESTCASE", source)
		{
		}
		public static SdcTestCaseRef Empty = new SdcTestCaseRef(System.Guid.Empty);
	}
}
namespace lanrefen.ws.am.v1_0_0
{
	using Newtonsoft.Json;
	/// <summary>
	/// Abstract part with a format string and volume and mass quantities, placed in the
	/// lanrefen.ws.am namespace. It declares no Clone of its own.
	/// </summary>
	[JsonObject]
	public abstract class SdcAdditiveBody : lanrefen.prd.v1_0_0.SdcPart
	{
		[JsonProperty("format")]
		public string Format = "";
		[JsonProperty("volume")]
		public lanrefen.st.v1_0_0.SdcVolume Volume = new lanrefen.st.v1_0_0.SdcVolume();
		[JsonProperty("weight")]
		public lanrefen.st.v1_0_0.SdcMass Weight = new lanrefen.st.v1_0_0.SdcMass();
		public SdcAdditiveBody() { }
		/// <summary>
		/// Volume and Weight are cloned and cast back to their concrete types, so the copy never
		/// shares these quantity objects with the source.
		/// </summary>
		public SdcAdditiveBody(SdcAdditiveBody source) : base(source)
		{
			Format = source.Format;
			Volume = (lanrefen.st.v1_0_0.SdcVolume)source.Volume.Clone();
			Weight = (lanrefen.st.v1_0_0.SdcMass)source.Weight.Clone();
		}
		protected override string SdcJsonType
		{
			get { return "lanrefen.ws.am:AdditiveBody-1.0.0"; }
		}
	}
}
