/*
 * Validation outcome for one named PMI item, holding both kinds of code as names plus optional
 * error text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
	public class PmiValidationResult
	{
		[JsonRequired]
		public string PmiName { get; set; }

		/// <summary>
		/// Neither code is required, so one that is missing from the JSON stays 0, which is
		/// Success.
		/// </summary>
		[JsonConverter(typeof(StringEnumConverter))]
		public ASMEGdtErrorCode ErrorCode { get; set; }

		[JsonConverter(typeof(StringEnumConverter))]
		public PlusMinusToleranceErrorCode PlusMinusErrorCode { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ErrorString { get; set; }
	}
}
