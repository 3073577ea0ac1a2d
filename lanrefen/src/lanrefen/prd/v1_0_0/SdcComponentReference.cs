/*
 * Business entity that points at a component through an SdcComponentRef under the JSON key
 * "reference". SdcComponentReferenceRef marks refs to such entities with "COMPONENTREFERENCE" and
 * resolves through SdcBusinessEntityRef.Dereferencer.
 */
using Newtonsoft.Json;

namespace lanrefen.prd.v1_0_0
{
  [JsonObject]
  public class SdcComponentReference : SdcBusinessEntity
  {
    public SdcComponentReference() : base() { }

    public SdcComponentReference(SdcComponentReference source) : base(source) 
    {
      // After this line, both objects hold the same ref instance. Assigning a new ref to either
      // object's field does not affect the other.
      Reference = source.Reference;
    }

		public override object Clone() => new SdcComponentReference(this);

    protected override string SdcJsonType => "lanrefen.prd:ComponentReference-1.0.0";

    [JsonProperty("reference")]
    public SdcComponentRef Reference = new SdcComponentRef();

	}

  public class SdcComponentReferenceRef : SdcBusinessEntityRef
  {
    public static SdcComponentReferenceRef Empty = new SdcComponentReferenceRef(System.Guid.Empty);

    public SdcComponentReferenceRef(SdcComponentReferenceRef source) : base(source) { }

    public SdcComponentReferenceRef(string source) : base(source) { }

    public SdcComponentReferenceRef() : base("COMPONENTREFERENCE", System.Guid.NewGuid()) { }

    public SdcComponentReferenceRef(SdcBusinessEntityRef source) : base(source) { }

    public SdcComponentReferenceRef(SdcBusinessEntityAbstractRef source) : base(source) { }

    public SdcComponentReferenceRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcComponentReferenceRef(System.Guid source) : base("COMPONENTREFERENCE", source) { }

  }
}
