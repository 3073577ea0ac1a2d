using System;

using lanrefen.generated;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// Represents a reference to a concrete instance of a linear DRS workflow execution.
	/// </summary>
	public class SdcDRSConcreteRef : SdcRef {

		/// <summary>
		/// This copy constructor deeply copies all members of the source into a new instance.
		/// </summary>
		public SdcDRSConcreteRef(SdcDRSConcreteRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a string-encoded GUID as its source.
		/// </summary>
		public SdcDRSConcreteRef(string source) : base(source) { }

		/// <summary>
		/// This default constructor is only for use by the deserializer.
		/// </summary>
		public SdcDRSConcreteRef() : base("DRSCONCRETE", Guid.NewGuid()) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcDRSConcreteRef(SdcRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts accepts non-default components of the Uri as its sources.
		/// </summary>
		public SdcDRSConcreteRef(Guid source) : base("DRSCONCRETE", source) { }

		/// <summary>
		/// This public static reference provides the same functionality as the constructor that accepts no parameters.
		/// </summary>
		new public static SdcDRSConcreteRef Empty = new SdcDRSConcreteRef(Guid.Empty);

	}

}
