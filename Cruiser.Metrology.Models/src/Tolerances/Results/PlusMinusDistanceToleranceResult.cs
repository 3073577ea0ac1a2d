/*
 * Aggregates a distance tolerance check: the overall pass flag, the measured values and their
 * extremes, and the results for each feature.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BRIVAVO.Models;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
	public class PlusMinusDistanceToleranceResult
	{
		[JsonRequired]
		public bool InTolerance { get; set; } = false;
		[JsonRequired]
		public List<double> MeasuredValues { get; set; } = new List<double>();

		[JsonRequired]
		public double MinMeasuredValue { get; set; }
		[JsonRequired]
		public double MaxMeasuredValue { get; set; }


		/// <summary>
		/// This is a public field, not a property, but Newtonsoft still serializes it and still
		/// enforces JsonRequired.
		/// </summary>
		[JsonRequired]
		public List<PlusMinusDistanceToleranceFeatureResult> FeatureDistanceResults = new List<PlusMinusDistanceToleranceFeatureResult>();

			}
}
