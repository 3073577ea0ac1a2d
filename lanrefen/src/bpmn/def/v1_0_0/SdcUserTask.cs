using System;

using Newtonsoft.Json;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents a BPMN action performed by a user.
	/// </summary>
	[JsonObject]
	public class SdcUserTask : SdcServiceTask {

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcUserTask() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcUserTask(SdcUserTask source) : base(source) { }

		/// <summary>
		/// This methods returns a deep copy of a schema instance.
		/// </summary>
		override public Object Clone() { return (new SdcUserTask(this)); }

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType {
			// SdcUserTask adds no fields beyond SdcServiceTask. This name is the only thing that
			// separates it from SdcSendTask in JSON.
			get => "bpmn.def:UserTask-1.0.0";
		}
	}

}
