using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.fs.v1_0_0;
using lanrefen.v1_0_0;
using lanrefen.sg.v1_0_0;
using lanrefen.wf.v1_0_0;
using lanrefen.prd.v1_0_0;
using lanrefen.mat.v1_0_0;
using lanrefen.tst.v1_0_0;

namespace lanrefen.v1_0_0 {

	/// <summary>
	/// The SdcSmartDataContractx model is essentially an RDF graph comprised of SDCModel instances.
	/// The subschemas are the embedded models, some of whose members are URI references to other SDCModels.
	/// The full semantics here is that the variety of SDCModel instances taken together can be considered
	/// as one RDF graph, whereby the URI references are RDF references from one object to another.
	/// </summary>
	[JsonObject]
	public class SdcSmartDataContractx : lanrefen.generated.SdcBase {
		[JsonProperty("catalog")] public v1_0_0.SdcCatalog Catalog = new v1_0_0.SdcCatalog();
		[JsonProperty("fs")] public fs.v1_0_0.SdcFileSystem Fs = new fs.v1_0_0.SdcFileSystem();
		[JsonProperty("visualization")] public sg.v1_0_0.SdcVisualization Visualization = new sg.v1_0_0.SdcVisualization();
		/// <summary>
		/// Adds the workflow member that SdcSmartDataContract lacks. Otherwise the JSON property
		/// names match.
		/// </summary>
		[JsonProperty("workflow")] public wf.v1_0_0.SdcWorkflow Workflow = new wf.v1_0_0.SdcWorkflow();
		[JsonProperty("product")] public prd.v1_0_0.SdcProduct Product = new prd.v1_0_0.SdcProduct();
		[JsonProperty("materials")] public mat.v1_0_0.SdcMaterials Materials = new mat.v1_0_0.SdcMaterials();
		[JsonProperty("test")] public tst.v1_0_0.SdcTestPlan Test = new tst.v1_0_0.SdcTestPlan();
		[JsonProperty("workspaces")] public readonly Dictionary<String, ws.v1_0_0.SdcWorkspace> Workspaces = new Dictionary<String, ws.v1_0_0.SdcWorkspace>();

		/// <summary>
		/// Create a new SdcSmartDataContractx with default values.
		/// </summary>
		public SdcSmartDataContractx() {}

		/// <summary>
		/// Create a new SdcSmartDataContractx from an existing SdcSmartDataContractx instance.
		/// </summary>
		public SdcSmartDataContractx(SdcSmartDataContractx source) : base(source) {
			// Same copy pattern as SdcSmartDataContract, with the workflow added. Each subschema
			// is cloned into an independent object. The casts rely on each Clone returning its own
			// type.
			Catalog = (v1_0_0.SdcCatalog) source.Catalog.Clone();
			Fs = (fs.v1_0_0.SdcFileSystem) source.Fs.Clone();
			Visualization = (sg.v1_0_0.SdcVisualization) source.Visualization.Clone();
			// The workflow clone copies its maps, but definitions, executions and mutexes inside
			// it are still shared with the source.
			Workflow = (wf.v1_0_0.SdcWorkflow) source.Workflow.Clone();
			Product = (prd.v1_0_0.SdcProduct) source.Product.Clone();
			Materials = (mat.v1_0_0.SdcMaterials) source.Materials.Clone();
			Test = (tst.v1_0_0.SdcTestPlan) source.Test.Clone();
			// Only the map is new. The SdcWorkspace values are the same objects as in the source.
			Workspaces = source.Workspaces.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		// Create and return a copy of this object.
		virtual public Object Clone() {
			return new SdcSmartDataContractx(this);
		}

		// The JSON-LD (lanrefen) type of an SdcSmartDataContractx instance.
		override protected string SdcJsonType {
			// Type tag that tells this contract form apart from SmartDataContract when serialized.
			get => "lanrefen:SmartDataContractx-1.0.0";
		}
	}
}
