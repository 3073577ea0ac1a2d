/*
 * Root of all business entities: it carries a JSON "name" that starts empty and is copied by the
 * copy constructor, and each concrete subclass must implement Clone.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.prd.v1_0_0
{
  [JsonObject]
  public abstract class SdcBusinessEntityAbstract : SdcBase
  {
    public abstract object Clone();

    [JsonProperty("name")]
    public string Name = "";

    public SdcBusinessEntityAbstract() : base() { }

    public SdcBusinessEntityAbstract(SdcBusinessEntityAbstract source) : base(source) 
    {
      Name = source.Name;
    }

    protected override string SdcJsonType => "lanrefen.prd:BusinessEntityAbstract-1.0.0";
  }
}
