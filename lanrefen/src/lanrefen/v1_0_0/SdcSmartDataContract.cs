using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.fs.v1_0_0;
using lanrefen.v1_0_0;
using lanrefen.sg.v1_0_0;
using lanrefen.prd.v1_0_0;
using lanrefen.mat.v1_0_0;
using lanrefen.tst.v1_0_0;
using lanrefen.wf.v1_0_0;

namespace lanrefen.v1_0_0 {

	/// <summary>
	/// The SdcSmartDataContract model is essentially an RDF graph comprised of SDCModel instances.
	/// The subschemas are the embedded models, some of whose members are URI references to other SDCModels.
	/// The full semantics here is that the variety of SDCModel instances taken together can be considered
	/// as one RDF graph, whereby the URI references are RDF references from one object to another.
	/// </summary>
	[JsonObject]
	public class SdcSmartDataContract : lanrefen.generated.SdcBase {
		/// <summary>
		/// Every member starts initialized, so a contract made with the default constructor can be
		/// copied.
		/// </summary>
		[JsonProperty("catalog")] public v1_0_0.SdcCatalog Catalog = new v1_0_0.SdcCatalog();
		[JsonProperty("fs")] public fs.v1_0_0.SdcFileSystem Fs = new fs.v1_0_0.SdcFileSystem();
		[JsonProperty("visualization")] public sg.v1_0_0.SdcVisualization Visualization = new sg.v1_0_0.SdcVisualization();
		[JsonProperty("product")] public prd.v1_0_0.SdcProduct Product = new prd.v1_0_0.SdcProduct();
		[JsonProperty("materials")] public mat.v1_0_0.SdcMaterials Materials = new mat.v1_0_0.SdcMaterials();
		[JsonProperty("test")] public tst.v1_0_0.SdcTestPlan Test = new tst.v1_0_0.SdcTestPlan();
		/// <summary>
		/// Keyed by string. The field is readonly, so only its contents change after construction.
		/// </summary>
		[JsonProperty("workspaces")] public readonly Dictionary<String, ws.v1_0_0.SdcWorkspace> Workspaces = new Dictionary<String, ws.v1_0_0.SdcWorkspace>();

		/// <summary>
		/// Create a new SdcSmartDataContract with default values.
		/// </summary>
		public SdcSmartDataContract() {}

		/// <summary>
		/// Create a new SdcSmartDataContract from an existing SdcSmartDataContract instance.
		/// </summary>
		public SdcSmartDataContract(SdcSmartDataContract source) : base(source) {
			// Each subschema is cloned, so changing one contract's catalog, file system,
			// visualization, product, materials or test plan leaves the source untouched. A null
			// member would throw here.
			Catalog = (v1_0_0.SdcCatalog) source.Catalog.Clone();
			Fs = (fs.v1_0_0.SdcFileSystem) source.Fs.Clone();
			Visualization = (sg.v1_0_0.SdcVisualization) source.Visualization.Clone();
			Product = (prd.v1_0_0.SdcProduct) source.Product.Clone();
			Materials = (mat.v1_0_0.SdcMaterials) source.Materials.Clone();
			Test = (tst.v1_0_0.SdcTestPlan) source.Test.Clone();
			// Workspaces is the exception: the map is new, but the SdcWorkspace objects are shared
			// with the source.
			Workspaces = source.Workspaces.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		// Create and return a copy of this object.
		virtual public Object Clone() {
			return new SdcSmartDataContract(this);
		}

		// The JSON-LD (lanrefen) type of an SdcSmartDataContract instance.
		override protected string SdcJsonType {
			// Serialized type tag, distinct from the one used by SdcSmartDataContractx.
			get => "lanrefen:SmartDataContract-1.0.0";
		}
	}
}
