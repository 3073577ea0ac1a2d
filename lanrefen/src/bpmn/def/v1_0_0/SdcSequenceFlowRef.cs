using System;

using lanrefen.generated;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents a reference to a BPMN sequence flow, a step that occurs after an upstream step and before a downstream step.
	/// </summary>
	public class SdcSequenceFlowRef : SdcProcessElementRef {

		/// <summary>
		/// This copy constructor deeply copies all members of the source into a new instance.
		/// </summary>
		public SdcSequenceFlowRef(SdcSequenceFlowRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a string-encoded GUID as its source.
		/// </summary>
		public SdcSequenceFlowRef(string source) : base(source) { }

		/// <summary>
		/// This default constructor is only for use by the deserializer.
		/// </summary>
		public SdcSequenceFlowRef() : base("SEQUENCEFLOW", Guid.NewGuid()) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcSequenceFlowRef(SdcProcessElementRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcSequenceFlowRef(SdcRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts accepts non-default components of the Uri as its sources.
		/// </summary>
		public SdcSequenceFlowRef(Guid source) : base("SEQUENCEFLOW", source) { }

		/// <summary>
		/// This public static reference provides the same functionality as the constructor that accepts no parameters.
		/// </summary>
		new public static SdcSequenceFlowRef Empty = new SdcSequenceFlowRef(Guid.Empty);

	}

}
