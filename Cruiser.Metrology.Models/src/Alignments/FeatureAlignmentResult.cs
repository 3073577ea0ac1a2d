/*
 * Holds a status, optional error text and a Transform3. Status starts as Failure, so a result
 * whose status is never set reads as failed.
 */
using BRIVAVO.Models;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Alignments
{
	public enum ErrorStatus
	{
		Success = 0,
		Failure
	}
	public class FeatureAlignmentResult
	{
		[JsonRequired]
		public ErrorStatus Status { get; set; } = ErrorStatus.Failure;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ErrorString { get; set; }
		[JsonRequired]
		public Transform3 Transform;
    }


}
