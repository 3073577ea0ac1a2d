/*
 * ISO size modifier symbols with explicit values 0 to 21, so moving lines keeps every number.
 * TwoPointSize is the default. The JSON carries names, so renaming a member breaks stored data.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ISOSizeModifierSymbol
	{
		TwoPointSize = 0,
		SphericalSize = 1,
		LeastSquareSize = 2,
		MaxInscribedSize = 3,
		MinCircumscribedSize = 4,
		MinMaxSize = 5,
		CircumferenceDiameter = 6,
		AreaDiameter = 7,
		VolumeDiameter = 8,
		MaximumSize = 9,
		MinimumSize = 10,
		AverageSize = 11,
		MedianSize = 12,
		MidRangeSize = 13,
		RangeOfSize = 14,
		StandardDeviationSize = 15,
		AnyCrossSection = 16,
		SpecificCrossSection = 17,
		Length = 18,
		EnvelopeRequirement = 19,
		CommonTolerance = 20,
		FreeStateCondition = 21
	}
}
