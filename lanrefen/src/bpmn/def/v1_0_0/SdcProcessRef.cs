using System;

using lanrefen.generated;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents a reference to a BPMN process, a complete business process that defines command flow and data flow.
	/// This class should not be instantiated directly, but does not include an abstract and/or protected keyword
	/// due to the needs of the type converter facilities.
	/// </summary>
	public class SdcProcessRef : SdcProcessTaskElementRef {

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcProcessRef(SdcProcessRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a string-encoded GUID as its source.
		/// </summary>
		public SdcProcessRef(string source) : base(source) { }

		/// <summary>
		/// This default constructor is only for use by the deserializer.
		/// </summary>
		public SdcProcessRef() : base("PROCESS", Guid.NewGuid()) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcProcessRef(SdcProcessTaskElementRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcProcessRef(SdcProcessElementRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcProcessRef(SdcRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts accepts non-default components of the Uri as its sources.
		/// </summary>
		public SdcProcessRef(string type, Guid source) : base(type, source) { }

		/// <summary>
		/// This public static reference provides the same functionality as the constructor that accepts no parameters.
		/// </summary>
		new public static SdcProcessRef Empty = new SdcProcessRef("PROCESS", Guid.Empty);

	}

}
