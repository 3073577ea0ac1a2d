using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

using lanrefen.generated;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// Metadata describing a unit of work scheduled for execution.
	/// This class should not be instantiated directly.
	/// </summary>

	[JsonObject]
	public abstract class SdcExecutable : SdcBase {

		/// <summary>
		/// The instant when the execution was started, in UTC Epoch format (numeric seconds) to millisecond precision.
		/// </summary>

		[JsonProperty("start")]
		public double Start = 0;

		/// <summary>
		/// The instant when the execution was terminated, in UTC Epoch format (numeric seconds) to millisecond precision.
		/// </summary>

		[JsonProperty("end")]
		public double End = 0;

		/// <summary>
		/// The identifier of the account owning the record (generally set by the server, and not the client).
		/// </summary>

		[JsonProperty("owner")]
		public string Owner = "";

		/// <summary>
		/// One of (\"created\"|\"scheduled\"|\"running\"|\"success\"|\"terminated\"|\"error\").
		/// </summary>

		[JsonProperty("status")]
		public SdcEnum_Status__SdcExecutable Status = SdcEnum_Status__SdcExecutable.Created;

		/// <summary>
		/// For error or terminated statuses, this describes the cause of the error.
		/// </summary>

		[JsonProperty("subStatus")]
		public string SubStatus = "";

		/// <summary>
		/// Identifies the upstream record that generates or supports this execution,
		/// e.g. a BPMN process step, or the session that requests a transcoding.
		/// </summary>

		[JsonProperty("correlationId")]
		public string CorrelationId = "";

		/// <summary>
		/// A collection of communications from the running operation to its user,
		/// including entries (verbose and/or debugging lines, BPMN task entry and exit,
		/// and interesting diagnostics), warnings (non-error feedback from
		/// activities in-flight), and errors (critical communications from
		/// activities in-flight).
		/// </summary>

		[JsonProperty("logs")]
		public readonly List<SdcExecutionLog> Logs = new List<SdcExecutionLog>();

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcExecutable() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcExecutable(SdcExecutable source) : base(source) {
			// Start and End are epoch seconds stored as doubles. For example, 1.5 means 1500
			// milliseconds past the epoch. A value of 0 means the time has not been recorded.
			Start = source.Start;
			End = source.End;
			Owner = source.Owner;
			// Status begins as Created on a fresh instance. The copy keeps whatever state the
			// source had reached.
			Status = source.Status;
			SubStatus = source.SubStatus;
			CorrelationId = source.CorrelationId;
			// ToList creates a separate list in the same order, so log entries appended to the
			// copy do not show up in the source.
			Logs = source.Logs.ToList();
		}

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType {
			// Abstract level type name. Concrete executions override it with their own versioned
			// name.
			get => "lanrefen.wf:Executable-1.0.0";
		}

		/// <summary>
		/// This method returns a deep copy of this instance.
		/// </summary>
		public abstract Object Clone();
	}

}
