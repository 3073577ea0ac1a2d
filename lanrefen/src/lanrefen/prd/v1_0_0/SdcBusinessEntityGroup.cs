/*
 * Business entity that groups other business entities under string keys. The values are typed as
 * the abstract root, so a group can hold plain entities, references or further groups. Copying
 * builds a new dictionary but shares the member objects with the source. SdcBusinessEntityGroupRef
 * marks refs to groups with the "BUSINESSENTITYGROUP" tag and defines no dereferencer of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace lanrefen.prd.v1_0_0
{
  [JsonObject]
  public class SdcBusinessEntityGroup : SdcBusinessEntityAbstract
  {
    public SdcBusinessEntityGroup() : base() { }

    public SdcBusinessEntityGroup(SdcBusinessEntityGroup source) : base(source) 
    {
      Group = source.Group.ToDictionary(entry => entry.Key, entry => entry.Value);
    }

		public override object Clone() => new SdcBusinessEntityGroup(this);

    protected override string SdcJsonType => "lanrefen.prd:BusinessEntityGroup-1.0.0";

    [JsonProperty("group")]
    public readonly Dictionary<string, SdcBusinessEntityAbstract> Group = new Dictionary<string, SdcBusinessEntityAbstract>();

	}

  public class SdcBusinessEntityGroupRef : SdcBusinessEntityAbstractRef
  {
    public static SdcBusinessEntityGroupRef Empty = new SdcBusinessEntityGroupRef(System.Guid.Empty);

    public SdcBusinessEntityGroupRef(SdcBusinessEntityGroupRef source) : base(source) { }

    public SdcBusinessEntityGroupRef(string source) : base(source) { }

    public SdcBusinessEntityGroupRef() : base("BUSINESSENTITYGROUP", System.Guid.NewGuid()) { }

    public SdcBusinessEntityGroupRef(SdcBusinessEntityAbstractRef source) : base(source) { }

    public SdcBusinessEntityGroupRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcBusinessEntityGroupRef(System.Guid source) : base("BUSINESSENTITYGROUP", source) { }

  }

}
