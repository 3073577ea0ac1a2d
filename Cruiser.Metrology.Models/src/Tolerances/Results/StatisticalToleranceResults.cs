/*
 * Zone points, deviation vectors and deviations for one tolerance Id. Each array is null until
 * set, and a null array is left out of the JSON.
 */
using BRIVAVO.Models;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
	public class StatisticalToleranceResults
	{
		public int Id { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Point3[] ZonePoints { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Vector3[] ZoneDeviationVectors { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double[] ZoneDeviations { get; set; }
	}
}
