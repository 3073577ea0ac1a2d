/*
 * An alignment made from a list of feature ids and a StorageId, and reading fails if either is
 * missing from the JSON.
 */
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;
using System.Collections.Generic;


namespace Cruiser.Metrology.Models.Alignments
{
    [JsonConverter(typeof(PolymorphicJsonConverter<AlignmentBase>))]
	public class FeatureAlignment: AlignmentBase, IStoredAlignment
	 	{
		[JsonRequired]
		public List<int> FeatureIds { get; set; } = new List<int>();
		[JsonRequired]
		public string StorageId { get; set; }
	}
}
