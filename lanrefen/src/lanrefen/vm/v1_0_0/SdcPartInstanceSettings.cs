using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcPartInstanceSettings
    /// </summary>
    [JsonObject]
    public partial class SdcPartInstanceSettings : lanrefen.prd.v1_0_0.SdcBusinessEntity
    {
        // ++++ Fields ++++

		/// <summary>
		/// Dictionary of part instance settings where key is setting name and value is setting value.
		/// </summary>
		[JsonProperty("settings")]
		public readonly Dictionary<System.String, System.String> Settings = new Dictionary<System.String, System.String>();
		

        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcPartInstanceSettings()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcPartInstanceSettings"/> instance to copy.</param>
		public SdcPartInstanceSettings(SdcPartInstanceSettings source) 
            : base(source)
        {
			Settings = source.Settings.ToDictionary(entry => entry.Key,
			     entry => entry.Value);
        }

        // ++++ SdcElement implementation ++++
        public override object Clone() { return new SdcPartInstanceSettings(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.vm:PartInstanceSettings-1.0.0"; }
        }
    }
}
