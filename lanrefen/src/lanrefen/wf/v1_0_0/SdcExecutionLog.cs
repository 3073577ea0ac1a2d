using System;

using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// A communication from a running operation to its user,
	/// including entries (verbose and/or debugging lines, BPMN task entry and exit,
	/// and interesting diagnostics), warnings (non-error feedback from
	/// activities in-flight), and errors (critical communications from
	/// activities in-flight).
	/// </summary>

	[JsonObject]
	public class SdcExecutionLog : SdcBase {

		/// <summary>
		/// The instant when the log entry was created, in UTC Epoch format (numeric seconds) to millisecond precision.
		/// </summary>
		[JsonProperty("created")]
		public double Created = 0;

		/// <summary>
		/// The single-word identifier of the log type (error|parameters|job|failed).
		/// </summary>
		[JsonProperty("type")]
		public string Type = "";

		/// <summary>
		/// The formal Python logging levelname for the log entry (ERROR|WARNING|DEBUG|INFO).
		/// </summary>
		[JsonProperty("levelname")]
		public string Levelname = "";

		/// <summary>
		/// The message content.
		/// </summary>
		[JsonProperty("message")]
		public string Message = "";

		/// <summary>
		/// When the log is from a Python source, this is the name of the .py file.
		/// </summary>
		[JsonProperty("filename")]
		public string Filename = "";

		/// <summary>
		/// When the log is from a Python source, this is the name of the method or function called.
		/// </summary>
		[JsonProperty("funcName")]
		public string FuncName = "";

		/// <summary>
		/// When the log is from a Python source, this is the line number in the .py file.
		/// </summary>
		[JsonProperty("lineno")]
		public int Lineno = 0;

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcExecutionLog() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcExecutionLog(SdcExecutionLog source) : base(source) {
			// Created uses the same epoch seconds format as SdcExecutable.Start. A value of 0
			// means the time was not set.
			Created = source.Created;
			Type = source.Type;
			Levelname = source.Levelname;
			Message = source.Message;
			Filename = source.Filename;
			FuncName = source.FuncName;
			// Lineno defaults to 0, and Filename and FuncName default to empty strings, for
			// entries that do not come from a Python source.
			Lineno = source.Lineno;
		}

		/// <summary>
		/// This methods returns a deep copy of a schema instance.
		/// </summary>
		virtual public Object Clone() { return (new SdcExecutionLog(this)); }

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType {
			// Versioned type name for log entries, which are serialized inside an executable's
			// logs list.
			get => "lanrefen.wf:ExecutionLog-1.0.0";
		}
	}

}
