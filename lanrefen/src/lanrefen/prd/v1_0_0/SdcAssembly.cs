/*
 * Component that keeps named component instances under the JSON property "instances". The copy
 * constructor, which Clone uses, builds a new dictionary, but the instance objects in it are
 * shared with the source.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace lanrefen.prd.v1_0_0
{
  [JsonObject]
  public class SdcAssembly : SdcComponent
  {
		public SdcAssembly() : base() { }

    public SdcAssembly(SdcAssembly source) : base(source) 
    {
      Instances = source.Instances.ToDictionary(entry => entry.Key, entry => entry.Value);
    }

		public override object Clone() => new SdcAssembly(this);

    protected override string SdcJsonType => "lanrefen.prd:Assembly-1.0.0";

    [JsonProperty("instances")]
    public readonly Dictionary<string, SdcComponentInstance> Instances = new Dictionary<string, SdcComponentInstance>();
	}
}
