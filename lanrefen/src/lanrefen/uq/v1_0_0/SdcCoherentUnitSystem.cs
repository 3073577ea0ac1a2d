using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.uq.v1_0_0;

namespace lanrefen.uq.v1_0_0 {

	/// <summary>
	/// Models structures for CoherentUnitSystem
	/// </summary>
	[JsonObject]
	public class SdcCoherentUnitSystem : lanrefen.generated.SdcBase {
		/// <summary>
		/// Name defaults to an empty string, while Notes defaults to null. The two fields can be
		/// unset in different ways.
		/// </summary>
		[JsonProperty("name")] public string Name = "";
		[JsonProperty("inherits")] public readonly List<String> Inherits = new List<String>();
		[JsonProperty("quantityUnitMap")] public readonly Dictionary<String, SdcExpression> QuantityUnitMap = new Dictionary<String, SdcExpression>();
		[JsonProperty("notes")] public String Notes = null;

		/// <summary>
		/// Create a new SdcCoherentUnitSystem with default values.
		/// </summary>
		public SdcCoherentUnitSystem() {}

		/// <summary>
		/// Create a new SdcCoherentUnitSystem from an existing SdcCoherentUnitSystem instance.
		/// </summary>
		public SdcCoherentUnitSystem(SdcCoherentUnitSystem source) : base(source) {
			Name = source.Name;
			// New list of inherited names, so changes to it affect only this copy. Duplicates and
			// order are kept exactly as in the source.
			Inherits = source.Inherits.ToList();
			// The map is rebuilt, but the SdcExpression values are shared with the source, so
			// changing one in place affects both unit systems.
			QuantityUnitMap = source.QuantityUnitMap.ToDictionary(entry => entry.Key, entry => entry.Value);
			Notes = source.Notes;
		}

		// Create and return a copy of this object.
		virtual public Object Clone() {
			return new SdcCoherentUnitSystem(this);
		}

		// The JSON-LD (lanrefen) type of an SdcCoherentUnitSystem instance.
		override protected string SdcJsonType {
			// Serialized type tag for this class within the units and quantities catalog.
			get => "lanrefen.uq:CoherentUnitSystem-1.0.0";
		}
	}
}
