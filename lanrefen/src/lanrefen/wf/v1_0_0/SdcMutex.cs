using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// Instances of this type model mutual exclusion connections
	/// in lanrefen.v1.009.
	/// </summary>
	[JsonObject]
	public class SdcMutex : lanrefen.generated.SdcBase {
		/// <summary>
		/// Readonly fixes the list instance outside constructors, but its contents can still
		/// change.
		/// </summary>
		[JsonProperty("connections")] public readonly List<String> Connections = new List<String>();

		/// <summary>
		/// Create a new SdcMutex with default values.
		/// </summary>
		public SdcMutex() {}

		/// <summary>
		/// Create a new SdcMutex from an existing SdcMutex instance.
		/// </summary>
		public SdcMutex(SdcMutex source) : base(source) {
			// The new list lets the two mutexes change membership independently. Duplicate or
			// empty connection strings are copied as they are, since nothing here checks them.
			Connections = source.Connections.ToList();
		}

		// Create and return a copy of this object.
		virtual public Object Clone() {
			return new SdcMutex(this);
		}

		// The JSON-LD (lanrefen) type of an SdcMutex instance.
		override protected string SdcJsonType {
			get => "lanrefen.wf:Mutex-1.0.0";
		}
	}
}
