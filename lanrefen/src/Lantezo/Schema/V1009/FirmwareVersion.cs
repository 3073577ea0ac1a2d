/*
 * Firmware version component that serializes its identifier as "_id" and exposes it as Ref through
 * IRefable. Clone calls the copy constructor, which gives the copy its own Capabilities and
 * NominalProperties dictionaries.
 */
using System.Collections.Generic;
using System.Linq;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using Newtonsoft.Json;

namespace Lantezo.Schema.V1009
{
	public class FirmwareVersion : SdcComponent, IRefable
	{
		[JsonProperty("_id")]
		public FirmwareVersionRef FirmwareVersionRef = new FirmwareVersionRef();
        public Dictionary<string, string> Capabilities { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> NominalProperties { get; set; } = new Dictionary<string, string>();

        public FirmwareVersion()
        {
        }

        /// <summary>
        ///     Copy constructor.
        /// </summary>
        /// <param name="other"></param>
        public FirmwareVersion(FirmwareVersion other) : base(other)
        {
	        // The reference is assigned directly, while both maps are rebuilt by ToDictionary; a
	        // map set to null makes this throw ArgumentNullException.
	        FirmwareVersionRef = other.FirmwareVersionRef;
			Capabilities = other.Capabilities.ToDictionary(entry => entry.Key, entry => entry.Value);
			NominalProperties = other.NominalProperties.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

        /// <summary>
        /// Ignored by JSON because FirmwareVersionRef is already written under "_id".
        /// </summary>
        [JsonIgnore]
        public lanrefen.generated.SdcRef Ref => FirmwareVersionRef;

		public override object Clone()
		{
			return new FirmwareVersion(this);
		}

		protected override string SdcJsonType => "Lantezo.Schema.V1009.FirmwareVersion";
	}
}
