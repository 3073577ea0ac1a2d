/*
 * An analysis operation that names a calculation by string id and lists the node ids it uses. Both
 * are required, and NodeIds starts empty.
 */
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Analysis.Operations
{
	[JsonConverter(typeof(PolymorphicJsonConverter<AnalysisOperationBase>))]
	public class CalculationOperation : AnalysisOperationBase
	{
		[JsonRequired, JsonProperty]
		public string CalculationId;

		[JsonRequired, JsonProperty]
		public List<int> NodeIds = new List<int>();
		/// <summary>
		/// Null unless set, and a null value here or in BucketIds is left out of the JSON.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public List<int> ReferenceNodeIds;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string[] BucketIds;
	}
}
