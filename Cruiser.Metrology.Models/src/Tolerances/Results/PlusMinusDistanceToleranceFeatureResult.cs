/*
 * Holds one considered feature's measured distances and points, their extremes against the nominal
 * and limits, the pass flag, and the datum feature used. Every member carries JsonRequired, so a
 * JSON object that is missing any of them, or holds null in one, fails to deserialize.
 */
using BRIVAVO.Models.Features;
using Newtonsoft.Json;
using System.Collections.Generic;

using BRIVAVO.Models;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
	public class PlusMinusDistanceToleranceFeatureResult
	{
		[JsonRequired]
		public List<double> MeasuredValues { get; set; } = new List<double>();

		[JsonRequired]
		public List<Vector3> ConsideredFeatureMeasuredPoints { get; set; } = new List<Vector3>();

		[JsonRequired]
		public bool InTolerance { get; set; }

		[JsonRequired]
		public double MinMeasuredValue { get; set; }
		[JsonRequired]
		public double MaxMeasuredValue { get; set; }
		[JsonRequired]
		public double Nominal { get; set; }
		[JsonRequired]
		public double UpperLimit { get; set; }
		[JsonRequired]
		public double LowerLimit { get; set; }
		[JsonRequired]
		public int ConsideredFeatureId { get; set; }
		[JsonRequired]
		public int DatumFeatureId { get; set; }
		[JsonRequired]
		public Feature DatumFeature { get; set; }
		}
}
