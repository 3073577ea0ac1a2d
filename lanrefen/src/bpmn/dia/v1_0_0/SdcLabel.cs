using Newtonsoft.Json;

namespace bpmn.dia.v1_0_0
{
    /// <summary>
    /// A label of a plane element.
    /// </summary>
    [JsonObject] public class SdcLabel : lanrefen.generated.SdcBase
    {
        protected override string SdcJsonType { get { return "bpmn.dia:Label-1.0.0"; } }
    }
}
