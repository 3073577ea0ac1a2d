using System;
using Newtonsoft.Json;

using lanrefen.generated;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents an element owned by a BPMN process, describes a single design time activity or event,
	/// has a unique identifier within the process, and may have multiple incoming and outgoing steps.
	/// This class should not be instantiated directly.
	/// </summary>

	[JsonObject]
	public abstract class SdcProcessElement : SdcBase {

		/// <summary>
		/// The name of the element to display to modeler users.
		/// </summary>

		[JsonProperty("name")]
		public string Name = "";

		/// <summary>
		/// A description of the element.
		/// </summary>

		[JsonProperty("documentation")]
		public string Documentation = "";

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcProcessElement() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcProcessElement(SdcProcessElement source) : base(source) {
			// Name and Documentation default to empty strings rather than null, so a copy of a
			// fresh instance also holds empty strings.
			Name = source.Name;
			Documentation = source.Documentation;
		}

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType {
			// Each concrete subclass overrides this name. This base value applies only where no
			// subclass supplies its own.
			get => "bpmn.def:ProcessElement-1.0.0";
		}

		/// <summary>
		/// This method returns a deep copy of this instance.
		/// </summary>
		public abstract Object Clone();
	}

}
