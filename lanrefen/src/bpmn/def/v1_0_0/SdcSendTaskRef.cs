using System;

using lanrefen.generated;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents a reference to a BPMN send event.
	/// </summary>
	public class SdcSendTaskRef : SdcServiceTaskRef {

		/// <summary>
		/// This copy constructor deeply copies all members of the source into a new instance.
		/// </summary>
		public SdcSendTaskRef(SdcSendTaskRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a string-encoded GUID as its source.
		/// </summary>
		public SdcSendTaskRef(string source) : base(source) { }

		/// <summary>
		/// This default constructor is only for use by the deserializer.
		/// </summary>
		public SdcSendTaskRef() : base("SENDTASK", Guid.NewGuid()) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcSendTaskRef(SdcServiceTaskRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcSendTaskRef(SdcProcessTaskElementRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcSendTaskRef(SdcProcessElementRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcSendTaskRef(SdcRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts accepts non-default components of the Uri as its sources.
		/// </summary>
		public SdcSendTaskRef(Guid source) : base("SENDTASK", source) { }

		/// <summary>
		/// This public static reference provides the same functionality as the constructor that accepts no parameters.
		/// </summary>
		new public static SdcSendTaskRef Empty = new SdcSendTaskRef(Guid.Empty);

	}

}
