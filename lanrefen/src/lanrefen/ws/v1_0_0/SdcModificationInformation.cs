/*
 * One modification record: the person who made it, when it was made, and a comment string. Clone
 * runs the copy constructor, which deep-copies By and Timestamp, so a cloned record shares neither
 * object with its source.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.ws.v1_0_0
{
    [JsonObject]
    public class SdcModificationInformation : lanrefen.generated.SdcBase
    {
        [JsonProperty("by")]        public lanrefen.ws.v1_0_0.SdcPerson           By        =  new lanrefen.ws.v1_0_0.SdcPerson();
        [JsonProperty("timestamp")] public lanrefen.st.v1_0_0.SdcTimestamp        Timestamp =  new lanrefen.st.v1_0_0.SdcTimestamp();
        [JsonProperty("comments")]  public string                             Comments  =  "";
        public SdcModificationInformation() { }

        public SdcModificationInformation(SdcModificationInformation source) : base(source) {
            // By and Timestamp are cloned without null checks, so both must be set on the source.
            By        = (lanrefen.ws.v1_0_0.SdcPerson)source.By.Clone();
            Timestamp = (lanrefen.st.v1_0_0.SdcTimestamp)source.Timestamp.Clone();
            Comments  =  source.Comments;
        }

        public virtual object      Clone  () => new SdcModificationInformation(this);
        protected override string  SdcJsonType => "lanrefen.ws:ModificationInformation-1.0.0";

    }

}
