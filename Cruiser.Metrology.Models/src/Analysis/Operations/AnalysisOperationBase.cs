/*
 * Abstract root of analysis operations, with a required Guid Id and a Name that starts as an empty
 * string.
 */
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;
using System;

namespace Cruiser.Metrology.Models.Analysis.Operations
{
	[JsonConverter(typeof(PolymorphicJsonConverter<AnalysisOperationBase>))]
	public abstract class AnalysisOperationBase
	{
		[JsonRequired, JsonProperty]
		public Guid Id;

		[JsonProperty]
		public string Name = "";
	}
}
