using System;

using Newtonsoft.Json;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents a BPMN event subscribe action.
	/// </summary>
	[JsonObject]
	public class SdcSubscribeTask : SdcProcessTaskElement {

		/// <summary>
		/// The key used to correlate the subscription.
		/// </summary>
		[JsonProperty("correlationKey")]
		public string CorrelationKey = "";

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcSubscribeTask() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcSubscribeTask(SdcSubscribeTask source) : base(source) {
			// The base constructors copy the inputs, outputs and flows, so only the correlation
			// key is added here.
			CorrelationKey = source.CorrelationKey;
		}

		/// <summary>
		/// This methods returns a deep copy of a schema instance.
		/// </summary>
		override public Object Clone() { return (new SdcSubscribeTask(this)); }

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType {
			// Versioned type name for subscribe tasks.
			get => "bpmn.def:SubscribeTask-1.0.0";
		}
	}

}
