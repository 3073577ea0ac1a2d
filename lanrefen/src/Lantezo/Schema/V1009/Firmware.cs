/*
 * Firmware component model that serializes its identifier as "_id" and exposes it as Ref through
 * IRefable. It also carries a manufacturer reference, compatible versions and two string maps.
 * Clone goes through the copy constructor, which builds new list and dictionary containers but
 * assigns the reference fields directly.
 */
using System.Collections.Generic;
using System.Linq;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using Newtonsoft.Json;

namespace Lantezo.Schema.V1009
{
	public class Firmware : SdcComponent, IRefable
	{
		[JsonProperty("_id")]
		public FirmwareRef FirmwareTypeRef = new FirmwareRef();

		[JsonProperty("manufacturerReference")]
		public SdcAssemblyRef ManufacturerRef;
		/// <summary>
		/// The collections start non-null, so a default-constructed instance can be copied without
		/// a null check.
		/// </summary>
		public List<FirmwareVersionRef> CompatibleFirmwareVersions { get; set; } = new List<FirmwareVersionRef>();
		public Dictionary<string, string> Capabilities { get; set; } = new Dictionary<string, string>();
		public Dictionary<string, string> NominalProperties { get; set; } = new Dictionary<string, string>();

        public Firmware()
        {
        }

        /// <summary>
        ///     Copy constructor.
        /// </summary>
        /// <param name="other"></param>
        public Firmware(Firmware other) : base(other)
        {
	        // Reference fields are assigned rather than rebuilt, so the clone holds the same
	        // FirmwareRef and SdcAssemblyRef values as the original.
	        FirmwareTypeRef = other.FirmwareTypeRef;
	        ManufacturerRef = other.ManufacturerRef;
	        Description = other.Description;
	        // ToList and ToDictionary build fresh containers, so changes to the clone's
	        // collections leave the original alone; a collection set to null throws
	        // ArgumentNullException here.
	        CompatibleFirmwareVersions = other.CompatibleFirmwareVersions.ToList();
			Capabilities = other.Capabilities.ToDictionary(entry => entry.Key, entry => entry.Value);
			NominalProperties = other.NominalProperties.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		public string Description { get; set; }
		/// <summary>
		/// JsonIgnore keeps Ref out of the JSON, since the same value is already written as "_id".
		/// </summary>
		[JsonIgnore]
        public lanrefen.generated.SdcRef Ref => FirmwareTypeRef;

		public override object Clone()
		{
			return new Firmware(this);
		}

		protected override string SdcJsonType => "Lantezo.Schema.V1009.Firmware";
	}
}
