using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.wf.v1_0_0;
using bpmn.def.v1_0_0;

namespace lanrefen.wf.v1_0_0 {
	/// <summary>
	/// Instances of this type model process instances that
	/// ProcessInstance processes in lanrefen.v1.009.
	/// </summary>
	[JsonObject]
	public abstract class SdcProcessInstance : SdcExecutable {
		[JsonProperty("definition")] public SdcProcessRef Definition = new SdcProcessRef();
		/// <summary>
		/// The class is abstract and defines no Clone here, so copying goes through subclasses such
		/// as SdcProcessInstanceGeneric.
		/// </summary>
		[JsonProperty("executions")] public readonly List<SdcExecution> Executions = new List<SdcExecution>();

		/// <summary>
		/// Create a new SdcProcessInstance with default values.
		/// </summary>
		public SdcProcessInstance() {}

		/// <summary>
		/// Create a new SdcProcessInstance from an existing SdcProcessInstance instance.
		/// </summary>
		public SdcProcessInstance(SdcProcessInstance source) : base((SdcExecutable) source) {
			// The SdcProcessRef object is shared with the source, not copied, so changing it in
			// place affects both instances.
			Definition = source.Definition;
			// The list is new, but the SdcExecution objects in it are shared with the source.
			Executions = source.Executions.ToList();
		}

		// The JSON-LD (lanrefen) type of an SdcProcessInstance instance.
		override protected string SdcJsonType {
			get => "lanrefen.wf:ProcessInstance-1.0.0";
		}
	}
}
