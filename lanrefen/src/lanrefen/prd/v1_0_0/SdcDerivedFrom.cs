/*
 * Records, under the JSON key "derivedFrom", a component ref. The copy constructor and Clone share
 * that ref object with the source.
 */
using Newtonsoft.Json;

namespace lanrefen.prd.v1_0_0
{
  [JsonObject]
  public class SdcDerivedFrom : SdcDerivedFromAbstract
  {

    [JsonProperty("derivedFrom")]
    public SdcComponentRef DerivedFrom = new SdcComponentRef();

    public SdcDerivedFrom() : base() { }

    public SdcDerivedFrom(SdcDerivedFrom source) : base(source) 
    {
      DerivedFrom = source.DerivedFrom;
    }
    
		public override object Clone() => new SdcDerivedFrom(this);

    protected override string SdcJsonType => "lanrefen.prd:DerivedFrom-1.0.0";

	}
  
}
