/*
 * Describes one placed use of a component. Each instance has its own id ref, a name, a ref to the
 * component it uses, an optional transform, and keyed attributes and parameter data, all
 * serialized to JSON. JsonIgnore members read the component ref's string as other ref types or
 * pick connections out of the attributes. SdcComponentRef resolves a component by its runtime
 * subtype or, failing that, by the tag at the front of its string.
 */
using lanrefen.generated;
using lanrefen.kg.v1_0_0;
using lanrefen.rt.v1_0_0;
using lanrefen.sg.v1_0_0;
using lanrefen.vm.v1_0_0;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace lanrefen.prd.v1_0_0
{
  [JsonObject]
  public class SdcComponentInstance : SdcBase, IRefable
  {
    #region Dereferencing

    /// <summary>
    /// Each get builds a new ref from Component.AsString, so nothing is cached and the result
    /// follows any later change to Component.
    /// </summary>
    [JsonIgnore] 
    public lanrefen.vm.v1_0_0.SdcToolComponentRef SdcToolComponentRef
    {
      get
      {
        return new SdcToolComponentRef(Component.AsString);
      }
    }

    /// <summary>
    /// Like SdcToolComponentRef, this getter and the next two rebuild a ref of another type from
    /// the same string on every read.
    /// </summary>
    [JsonIgnore] 
    public Lantezo.Schema.V1009.QualificationGaugeAssemblyRef QualificationGaugeAssemblyRef
    {
      get
      {
        return new Lantezo.Schema.V1009.QualificationGaugeAssemblyRef(Component.AsString);
      }
    }

    [JsonIgnore] 
    public Lantezo.Schema.V1009.MagazineAssemblyRef MagazineAssemblyRef
    {
      get
      {
        return new Lantezo.Schema.V1009.MagazineAssemblyRef(Component.AsString);
      }
    }

    [JsonIgnore] 
    public Lantezo.Schema.V1009.ToolAssemblyRef ToolAssemblyRef
    {
      get
      {
        return new Lantezo.Schema.V1009.ToolAssemblyRef(Component.AsString);
      }
    }

    /// <summary>
    /// The as cast means null is returned both when the key is missing and when its value is not an
    /// SdcConnection.
    /// </summary>
    [JsonIgnore]
    public SdcConnection ParentConnection
    {
      get
      {
        return Attributes.ContainsKey("ParentConnection") ? Attributes["ParentConnection"] as SdcConnection : null;
      }
    }

    /// <summary>
    /// The task is already complete. The sequence is a lazy filter over Attributes, so it reads the
    /// dictionary when it is enumerated, fails if Attributes changes during enumeration, and also
    /// yields the "ParentConnection" entry.
    /// </summary>
    public Task<IEnumerable<SdcConnection>> ReadKinematicConnectionsAsync()
    {
      return Task.FromResult(Attributes.Select(entry => entry.Value).OfType<SdcConnection>());
    }

    #endregion

    [JsonIgnore]
    public virtual SdcRef Ref
    {
      get
      {
        return SdcComponentInstanceRef;
      }
    }

    /// <summary>Constructs a new SdcComponentInstance object with default values.</summary>
    public SdcComponentInstance() : base() { }

    /// <summary>
    /// Name and Component are copied by reference, Transform is deep-cloned, and the three
    /// dictionaries are rebuilt with shared values. SdcComponentInstanceRef is not assigned here,
    /// so the copy keeps the new ref from its initializer.
    /// </summary>
    public SdcComponentInstance(SdcComponentInstance source) : base(source)
    {
      Name = source.Name;
      Component = source.Component;
      // Cloning keeps the two instances from sharing one transform; a null transform stays null.
      Transform = source.Transform != null ? (SdcTransformBaseProperty)source.Transform.Clone() : default(SdcTransformBaseProperty);
      Attributes = source.Attributes.ToDictionary(entry => entry.Key, entry => entry.Value);
      ParameterAssignment = source.ParameterAssignment.ToDictionary(entry => entry.Key, entry => entry.Value);
      ParameterFilters = source.ParameterFilters.ToDictionary(entry => entry.Key, entry => entry.Value);
    }

    public virtual object Clone() => new SdcComponentInstance(this);

    protected override string SdcJsonType => "lanrefen.prd:ComponentInstance-1.0.0";

    /// <summary>
    /// Serialized as "_id". The initializer gives each new instance a ref with a fresh Guid, which
    /// deserialization or the setter can replace.
    /// </summary>
    [JsonProperty("_id")]
    public SdcComponentInstanceRef SdcComponentInstanceRef { get; set; } = new SdcComponentInstanceRef();

    [JsonProperty("name")]
    public string Name = "";

    [JsonProperty("component")]
    public SdcComponentRef Component  = new SdcComponentRef();

    [JsonProperty("transform")]
    public SdcTransformBaseProperty Transform  = null;

    /// <summary>
    /// Connections sit in this map alongside other entities; ParentConnection selects from it by
    /// key, and ReadKinematicConnectionsAsync selects by type.
    /// </summary>
    [JsonProperty("attributes")]
    public readonly Dictionary<string, SdcBusinessEntityAbstract> Attributes = new Dictionary<string, SdcBusinessEntityAbstract>();

    [JsonProperty("parameterAssignment")]
    public readonly Dictionary<string, lanrefen.rt.v1_0_0.SdcDataObject> ParameterAssignment = new Dictionary<string, lanrefen.rt.v1_0_0.SdcDataObject>();

    [JsonProperty("parameterFilters")]
    public readonly Dictionary<string, lanrefen.rt.v1_0_0.SdcDataObject> ParameterFilters = new Dictionary<string, lanrefen.rt.v1_0_0.SdcDataObject>();
  }

  public class SdcComponentRef : SdcRef
  {
    /// <summary>
    /// Refs created as a concrete subtype use that subtype's own DerefAsync, tested in case order,
    /// so the first matching type wins.
    /// </summary>
    public async Task<SdcComponent> DerefAsync()
    {
      switch (this)
      {
        case lanrefen.vm.v1_0_0.SdcToolComponentRef toolComponentRef: return await toolComponentRef.DerefAsync();
        case lanrefen.vm.v1_0_0.SdcMachineRef sdcMachineRef: return await sdcMachineRef.DerefAsync();
        case lanrefen.vm.v1_0_0.SdcMagazineRef sdcMagazineRef: return await sdcMagazineRef.DerefAsync();
        case lanrefen.vm.v1_0_0.SdcFixtureRef sdcFixtureRef: return await sdcFixtureRef.DerefAsync();
        case lanrefen.vm.v1_0_0.SdcQualificationGaugeRef sdcQualificationGaugeRef: return await sdcQualificationGaugeRef.DerefAsync();
        case Lantezo.Schema.V1009.MachineAssemblyRef machineAssemblyRef: return await machineAssemblyRef.DerefAsync();
        case Lantezo.Schema.V1009.MagazineAssemblyRef magazineAssemblyRef: return await magazineAssemblyRef.DerefAsync();
        case Lantezo.Schema.V1009.FixtureAssemblyRef fixtureAssemblyRef: return await fixtureAssemblyRef.DerefAsync();
        case Lantezo.Schema.V1009.ToolAssemblyRef toolAssemblyRef: return await toolAssemblyRef.DerefAsync();
        case Lantezo.Schema.V1009.QualificationGaugeAssemblyRef qualificationGaugeAssemblyRef: return await qualificationGaugeAssemblyRef.DerefAsync();
        // A ref whose runtime type is SdcComponentRef itself carries its kind only in its string.
        // For AsString "FIXTURE:x", Split yields "FIXTURE", so this ref is wrapped in a new
        // SdcFixtureRef and dereferenced.
        default:
          switch (AsString.Split(':')[0])
          {
            case "MACHINE": return await new SdcMachineRef(this).DerefAsync();
            case "MAGAZINE": return await new SdcMagazineRef(this).DerefAsync();
            case "FIXTURE": return await new SdcFixtureRef(this).DerefAsync();
            case "QUALIFICATIONGAUGE": return await new SdcQualificationGaugeRef(this).DerefAsync();
            case "TOOLCOMPONENT": return await new SdcToolComponentRef(this).DerefAsync();
            case "FIXTUREASSEMBLY": return await new Lantezo.Schema.V1009.FixtureAssemblyRef(this).DerefAsync();
            case "MACHINEASSEMBLY": return await new Lantezo.Schema.V1009.MachineAssemblyRef(this).DerefAsync();
            case "MAGAZINEASSEMBLY": return await new Lantezo.Schema.V1009.MagazineAssemblyRef(this).DerefAsync();
            case "QUALIFICATIONGAUGEASSEMBLY": return await new Lantezo.Schema.V1009.QualificationGaugeAssemblyRef(this).DerefAsync();
            case "TOOLASSEMBLY": return await new Lantezo.Schema.V1009.ToolAssemblyRef(this).DerefAsync();
            // Any other tag, including a whole string with no colon that matches no case, throws
            // instead of returning null.
            default: throw new System.NotSupportedException("Support for dereferencing this kind of ref (" + AsString + ") is not supported");
          }
      }
    }

    /// <summary>
    /// A default SdcComponentRef
    /// </summary>
    public static SdcComponentRef Empty = new SdcComponentRef("COMPONENT", System.Guid.Empty);

    public SdcComponentRef(SdcComponentRef source) : base(source) { }

    public SdcComponentRef(string source) : base(source) { }

    public SdcComponentRef() : base("COMPONENT", System.Guid.NewGuid()) { }

    public SdcComponentRef(SdcRef source) : base(source) { }

    public SdcComponentRef(string type, System.Guid source) : base(type, source) { }
  }
}
