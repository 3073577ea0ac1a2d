using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcWellKnownPosition
    /// </summary>
    [JsonObject]
    public partial class SdcWellKnownPosition : lanrefen.prd.v1_0_0.SdcBusinessEntity
    {
        // ++++ Fields ++++

		/// <summary>
		/// key is case-insensitive name of joint, value is position in its native format.
		/// </summary>
		[JsonProperty("jointPositionsByName")]
		public readonly Dictionary<System.String, System.Double> JointPositionsByName = new Dictionary<System.String, System.Double>(StringComparer.OrdinalIgnoreCase);
		

        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcWellKnownPosition()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcWellKnownPosition"/> instance to copy.</param>
		public SdcWellKnownPosition(SdcWellKnownPosition source) 
            : base(source)
        {
			JointPositionsByName = source.JointPositionsByName.ToDictionary(entry => entry.Key,
			     entry => entry.Value, StringComparer.OrdinalIgnoreCase);
        }

        // ++++ SdcElement implementation ++++
        public override object Clone() { return new SdcWellKnownPosition(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.vm:WellKnownPosition-1.0.0"; }
        }
    }
}
