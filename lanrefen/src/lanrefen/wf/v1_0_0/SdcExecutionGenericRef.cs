using System;

using lanrefen.generated;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// Represents a reference to an opaque model that provides input and output data parameters for BPMN scheduling of tasks, subprocesses, and services.
	/// </summary>
	public class SdcExecutionGenericRef : SdcRef {

		/// <summary>
		/// This copy constructor deeply copies all members of the source into a new instance.
		/// </summary>
		public SdcExecutionGenericRef(SdcExecutionGenericRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts a string-encoded GUID as its source.
		/// </summary>
		public SdcExecutionGenericRef(string source) : base(source) { }

		/// <summary>
		/// This default constructor is only for use by the deserializer.
		/// </summary>
		public SdcExecutionGenericRef() : base("EXECUTIONGENERIC", Guid.NewGuid()) { }

		/// <summary>
		/// This constructor accepts a reference instance as its source and is only for use by the deserializer.
		/// </summary>
		public SdcExecutionGenericRef(SdcRef source) : base(source) { }

		/// <summary>
		/// This constructor accepts accepts non-default components of the Uri as its sources.
		/// </summary>
		public SdcExecutionGenericRef(Guid source) : base("EXECUTIONGENERIC", source) { }

		/// <summary>
		/// This public static reference provides the same functionality as the constructor that accepts no parameters.
		/// </summary>
		new public static SdcExecutionGenericRef Empty = new SdcExecutionGenericRef(Guid.Empty);

	}

}
