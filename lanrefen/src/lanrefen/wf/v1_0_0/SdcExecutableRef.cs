using System;

using lanrefen.generated;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// Represents a reference to a metadata record that describes a unit of work scheduled for execution.
	/// This class should not be instantiated directly, but does not include an abstract and/or protected keyword
	/// due to the needs of the type converter facilities.
	/// </summary>
	public class SdcExecutableRef : SdcRef {

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcExecutableRef(SdcExecutableRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a string-encoded GUID as its source.
		/// </summary>
		public SdcExecutableRef(string source) : base(source) { }

		/// <summary>
		/// This default constructor is only for use by the deserializer.
		/// </summary>
		public SdcExecutableRef() : base("EXECUTABLE", Guid.NewGuid()) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcExecutableRef(SdcRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts accepts non-default components of the Uri as its sources.
		/// </summary>
		public SdcExecutableRef(string type, Guid source) : base(type, source) { }

		/// <summary>
		/// This public static reference provides the same functionality as the constructor that accepts no parameters.
		/// </summary>
		new public static SdcExecutableRef Empty = new SdcExecutableRef("EXECUTABLE", Guid.Empty);

	}

}
