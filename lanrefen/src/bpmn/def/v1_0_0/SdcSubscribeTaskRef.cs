using System;

using lanrefen.generated;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents a reference to a BPMN event subscribe action.
	/// </summary>
	public class SdcSubscribeTaskRef : SdcProcessTaskElementRef {

		/// <summary>
		/// This copy constructor deeply copies all members of the source into a new instance.
		/// </summary>
		public SdcSubscribeTaskRef(SdcSubscribeTaskRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a string-encoded GUID as its source.
		/// </summary>
		public SdcSubscribeTaskRef(string source) : base(source) { }

		/// <summary>
		/// This default constructor is only for use by the deserializer.
		/// </summary>
		public SdcSubscribeTaskRef() : base("SUBSCRIBETASK", Guid.NewGuid()) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcSubscribeTaskRef(SdcProcessTaskElementRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcSubscribeTaskRef(SdcProcessElementRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcSubscribeTaskRef(SdcRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts accepts non-default components of the Uri as its sources.
		/// </summary>
		public SdcSubscribeTaskRef(Guid source) : base("SUBSCRIBETASK", source) { }

		/// <summary>
		/// This public static reference provides the same functionality as the constructor that accepts no parameters.
		/// </summary>
		new public static SdcSubscribeTaskRef Empty = new SdcSubscribeTaskRef(Guid.Empty);

	}

}
