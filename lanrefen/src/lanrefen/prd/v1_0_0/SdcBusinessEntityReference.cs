/*
 * Business entity that stores refs instead of embedded objects: each string key maps to an
 * SdcBusinessEntityAbstractRef. The copy constructor creates a new dictionary that holds the same
 * ref objects. SdcBusinessEntityReferenceRef marks refs to such entities with the
 * "BUSINESSENTITYREFERENCE" tag and derives from the abstract ref type, not from
 * SdcBusinessEntityRef.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace lanrefen.prd.v1_0_0
{
  [JsonObject]
  public class SdcBusinessEntityReference : SdcBusinessEntityAbstract
  {
    public SdcBusinessEntityReference() : base() { }

    public SdcBusinessEntityReference(SdcBusinessEntityReference source) : base(source) 
    {
      // Adding or removing entries in the copy leaves the source dictionary unchanged, but each
      // ref object is shared by both.
      References = source.References.ToDictionary(entry => entry.Key, entry => entry.Value);
    }

		public override object Clone() => new SdcBusinessEntityReference(this);

    protected override string SdcJsonType => "lanrefen.prd:BusinessEntityReference-1.0.0";

    [JsonProperty("references")]
    public readonly Dictionary<string, SdcBusinessEntityAbstractRef> References = new Dictionary<string, SdcBusinessEntityAbstractRef>();
  }

  public class SdcBusinessEntityReferenceRef : SdcBusinessEntityAbstractRef
  {
    public static SdcBusinessEntityReferenceRef Empty = new SdcBusinessEntityReferenceRef(System.Guid.Empty);

    public SdcBusinessEntityReferenceRef(SdcBusinessEntityReferenceRef source) : base(source) { }

    public SdcBusinessEntityReferenceRef(string source) : base(source) { }

    public SdcBusinessEntityReferenceRef() : base("BUSINESSENTITYREFERENCE", System.Guid.NewGuid()) { }

    public SdcBusinessEntityReferenceRef(SdcBusinessEntityAbstractRef source) : base(source) { }

    public SdcBusinessEntityReferenceRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcBusinessEntityReferenceRef(System.Guid source) : base("BUSINESSENTITYREFERENCE", source) { }

  }

}
