using System;

using lanrefen.generated;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents a reference to a BPMN process element, a single design-time activity or
	/// event that has a unique identifier within the process, and may have multiple incoming and outgoing steps.
	/// This class should not be instantiated directly, but does not include an abstract and/or protected keyword
	/// due to the needs of the type converter facilities.
	/// </summary>
	public class SdcProcessElementRef : SdcRef {

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcProcessElementRef(SdcProcessElementRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a string-encoded GUID as its source.
		/// </summary>
		public SdcProcessElementRef(string source) : base(source) { }

		/// <summary>
		/// This default constructor is only for use by the deserializer.
		/// </summary>
		public SdcProcessElementRef() : base("PROCESSELEMENT", Guid.NewGuid()) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcProcessElementRef(SdcRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts accepts non-default components of the Uri as its sources.
		/// </summary>
		public SdcProcessElementRef(string type, Guid source) : base(type, source) { }

		/// <summary>
		/// This public static reference provides the same functionality as the constructor that accepts no parameters.
		/// </summary>
		new public static SdcProcessElementRef Empty = new SdcProcessElementRef("PROCESSELEMENT", Guid.Empty);

	}

}
