/*
 * Bundles a required MetrologyDocument with a required list of polymorphic operations. PrcId and
 * PrcRev are optional and stay Guid.Empty when they are absent from the JSON.
 */
using Cruiser.Metrology.Models.Analysis.Operations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Analysis
{
	public class AnalysisDocument
	{
		[JsonRequired, JsonProperty]
		public MetrologyDocument MetDoc { get; set; }
		[JsonProperty]
		public Guid PrcId { get; set; }
		[JsonProperty]
		public Guid PrcRev { get; set; }
		[JsonRequired, JsonProperty]
		public List<AnalysisOperationBase> Operations { get; set; } = new List<AnalysisOperationBase>();
	}
}
