/*
 * ISO auxiliary feature indicator kinds. StringEnumConverter writes the names, so renaming a
 * member changes the JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ISOAuxiliaryFeatureIndicatorType
	{
		IntersectionPlane = 0,
		OrientationPlane = 1,
		DirectionFeature = 2,
		CollectionPlane = 3
	}
}
