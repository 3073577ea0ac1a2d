/*
 * Holds a record with a machine assembly reference, a transport string, a direction, a byte
 * payload and a last-modified timestamp, identified by a ref serialized under "_id".
 */
using Newtonsoft.Json;
using lanrefen.generated;

using lanrefen.st.v1_0_0;



namespace Lantezo.Schema.V1009
{
    public class HardwareCommunicationRecord : SdcBase, IRefable
    {
        [JsonProperty("_id")]
        public HardwareCommunicationRecordRef HardwareCommunicationRecordRef { get; set; } = new HardwareCommunicationRecordRef();

        /// <summary>
        /// Kept out of JSON because it returns the same object already written as "_id".
        /// </summary>
        [JsonIgnore]
        public SdcRef Ref { get=>this.HardwareCommunicationRecordRef; }




        public MachineAssemblyRef MachineAssemblyRef { get; set; }
        public string Transport { get; set; }
        public Enum_Direction Direction { get; set; }
        public byte[] Data { get; set; }


        public SdcTimestamp LastModifiedTimestamp { get; set; }



        protected override string SdcJsonType => "Lantezo.Schema.V1009.HardwareCommunicationRecord";
    }
}
