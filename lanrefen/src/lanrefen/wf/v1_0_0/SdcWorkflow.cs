using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.wf.v1_0_0;
using bpmn.v1_0_0;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// Instances of SdcWorkflow models all the current state of a BPMN workflow,
	/// including process definitions, process executions, and mutual exclusion constraints.
	/// </summary>
	[JsonObject]
	public class SdcWorkflow : lanrefen.generated.SdcBase {
		[JsonProperty("definitions")] public readonly Dictionary<String, bpmn.v1_0_0.SdcBPMN> Definitions = new Dictionary<String, bpmn.v1_0_0.SdcBPMN>();
		[JsonProperty("executions")] public readonly Dictionary<String, SdcProcessInstance> Executions = new Dictionary<String, SdcProcessInstance>();
		/// <summary>
		/// Mutexes are keyed by string, so adding under a key that already exists through the
		/// indexer replaces the earlier entry.
		/// </summary>
		[JsonProperty("mutexes")] public readonly Dictionary<String, SdcMutex> Mutexes = new Dictionary<String, SdcMutex>();

		/// <summary>
		/// Create a new SdcWorkflow with default values.
		/// </summary>
		public SdcWorkflow() {}

		/// <summary>
		/// Create a new SdcWorkflow from an existing SdcWorkflow instance.
		/// </summary>
		public SdcWorkflow(SdcWorkflow source) : base(source) {
			// All three maps are rebuilt, so adding or removing keys is independent of the source.
			// The definitions, process instances and mutexes inside are shared objects, not
			// clones.
			Definitions = source.Definitions.ToDictionary(entry => entry.Key, entry => entry.Value);
			// Changing a shared SdcProcessInstance in place is therefore visible in both
			// workflows.
			Executions = source.Executions.ToDictionary(entry => entry.Key, entry => entry.Value);
			Mutexes = source.Mutexes.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		// Create and return a copy of this object.
		virtual public Object Clone() {
			return new SdcWorkflow(this);
		}

		// The JSON-LD (lanrefen) type of an SdcWorkflow instance.
		override protected string SdcJsonType {
			get => "lanrefen.wf:Workflow-1.0.0";
		}
	}
}
