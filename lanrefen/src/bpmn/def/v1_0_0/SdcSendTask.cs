using System;
using Newtonsoft.Json;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents a BPMN send event.
	/// </summary>
	[JsonObject]
	public class SdcSendTask : SdcServiceTask {

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcSendTask() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcSendTask(SdcSendTask source) : base(source) { }

		/// <summary>
		/// This methods returns a deep copy of a schema instance.
		/// </summary>
		override public Object Clone() { return (new SdcSendTask(this)); }

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType { get => "bpmn.def:SendTask-1.0.0"; }
	}

}
