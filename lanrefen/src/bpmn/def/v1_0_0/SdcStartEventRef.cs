using System;

using lanrefen.generated;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents a reference to a BPMN event, usually a process.
	/// </summary>
	public class SdcStartEventRef : SdcProcessTaskElementRef {

		/// <summary>
		/// This copy constructor deeply copies all members of the source into a new instance.
		/// </summary>
		public SdcStartEventRef(SdcStartEventRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a string-encoded GUID as its source.
		/// </summary>
		public SdcStartEventRef(string source) : base(source) { }

		/// <summary>
		/// This default constructor is only for use by the deserializer.
		/// </summary>
		public SdcStartEventRef() : base("STARTEVENT", Guid.NewGuid()) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcStartEventRef(SdcProcessTaskElementRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcStartEventRef(SdcProcessElementRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcStartEventRef(SdcRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts accepts non-default components of the Uri as its sources.
		/// </summary>
		public SdcStartEventRef(Guid source) : base("STARTEVENT", source) { }

		/// <summary>
		/// This public static reference provides the same functionality as the constructor that accepts no parameters.
		/// </summary>
		new public static SdcStartEventRef Empty = new SdcStartEventRef(Guid.Empty);

	}

}
