/*
 * Business entity level that only adds its own JSON type tag; it stays abstract, so concrete
 * subclasses must supply Clone.
 */
using Newtonsoft.Json;

namespace lanrefen.prd.v1_0_0
{
  [JsonObject]
  public abstract class SdcBusinessEntity : SdcBusinessEntityAbstract
  {
		public SdcBusinessEntity() : base() { }

		public SdcBusinessEntity(SdcBusinessEntity source) : base(source) { }

    protected override string SdcJsonType => "lanrefen.prd:BusinessEntity-1.0.0";

	}
}
