using System;
using Newtonsoft.Json;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents a step that occurs after an upstream step and before a downstream step.
	/// </summary>

	[JsonObject]
	public class SdcSequenceFlow : SdcProcessElement {

		/// <summary>
		/// The location of the upstream element of the sequence.
		/// </summary>

		[JsonProperty("source")]
		public SdcProcessElementRef Source = new SdcProcessElementRef();

		/// <summary>
		/// The location of the downstream element of the sequence.
		/// </summary>

		[JsonProperty("target")]
		public SdcProcessElementRef Target = new SdcProcessElementRef();

		/// <summary>
		/// A condition (or \"guard\") that defines approriate
		/// conditions to allow the sequence to continue to the downstream element.  This is an
		/// expression written in BPMN core, using the ValueExpression core extension.  If this
		/// is not defined, the default condition of \"true\" will apply.
		/// </summary>

		[JsonProperty("conditionExpression")]
		public string ConditionExpression = "";

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcSequenceFlow() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcSequenceFlow(SdcSequenceFlow source) : base(source) {
			// The flow's endpoints are assigned directly from the source rather than rebuilt, so
			// the copy points at the same upstream and downstream elements.
			Source = source.Source;
			Target = source.Target;
			// An empty expression is kept as-is. According to the field's documentation, an
			// undefined condition behaves as "true" when the flow is evaluated.
			ConditionExpression = source.ConditionExpression;
		}

		/// <summary>
		/// This method returns a deep copy of the schema instance.
		/// </summary>
		public override Object Clone() { return (new SdcSequenceFlow(this)); }

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType {
			// Versioned type name for sequence flows. It must stay distinct from the task and
			// event names so each element type keeps its own tag.
			get => "bpmn.def:SequenceFlow-1.0.0";
		}
	}

}
