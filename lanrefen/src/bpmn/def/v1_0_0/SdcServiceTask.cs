using Newtonsoft.Json;

using lanrefen.generated;

namespace bpmn.def.v1_0_0 {
	/// <summary>
	/// Represents a BPMN action performed by an automated service or user.
	/// </summary>
	[JsonObject]
	public abstract class SdcServiceTask : SdcProcessTaskElement {

		/// <summary>
		/// An identifier that links the task with the business logic to execute,
		/// using a qualified path of namespace \"__\"-joined filename, e.g. \"product__hello-world__v1-0-0\".
		/// </summary>
		[JsonProperty("taskDefinition")]
		public string TaskDefinition = "";

		/// <summary>
		/// An integer that indicates the number of attempts that should be made to run its associated logic
		/// before the processor fails.
		/// </summary>
		[JsonProperty("retries")]
		public uint Retries = 0;

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcServiceTask() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcServiceTask(SdcServiceTask source) : base(source) {
			// TaskDefinition and Retries are the only fields this level adds. Everything else is
			// copied by the base constructors.
			TaskDefinition = source.TaskDefinition;
			// Retries is unsigned, so it is never negative. The default of 0 is carried over
			// unchanged when the source never set it.
			Retries = source.Retries;
		}

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType {
			// Abstract service task name. SdcSendTask and SdcUserTask each override it with their
			// own versioned name.
			get => "bpmn.def:ServiceTask-1.0.0";
		}
	}

}
