using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Extensions.Swagger;
using BRIVAVO.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;

namespace Cruiser.Metrology.Models
{
    /// <summary>
    /// A MeasurementStrategyInfo that has been applied to an element in the MetrologyDocument.
    /// Parameters with type System.Guid are a reference to a different AppliedMeasurementStrategy.
    /// </summary>
    [JsonConverter(typeof(AppliedMeasurementStrategyConverter))]
    public class AppliedMeasurementStrategy
    {
        /// <summary>
        /// Id of this AppliedMeasurementStrategyInfo instance
        /// </summary>
        [JsonRequired]
        public int Id { get; set; }
        
        /// <summary>
        /// Name of this strategy, in case the user has saved custom names for instances
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Guid of the container MeasurementStrategyInfo
        /// Reference to measurement strategy id (container)
        /// </summary>
        [JsonRequired]
        public Guid StrategyId { get; set; }
        
        /// <summary>
        /// Id of the FTR or GTR feature being measured
        /// </summary>
        [JsonRequired]
        public int FeatureId { get; set; }
        
        /// <summary>
        /// If needed, reference to another AppliedMeasurementStrategy, e.g. for finding alignment constraints
        /// </summary>
        public int? RelativeStrategyId { get; set; }
        
        /// <summary>
        /// Id of the SurfaceSet group, if any
        /// </summary>
        public int? SurfaceSetId { get; set; }
        
        /// <summary>
        /// Indicates whether this strategy uses a tactile or optic sensor
        /// </summary>
        public string SensorType { get; set; }
        
        /// <summary>
        /// Captures all strategy specific parameters with the exception of the simulation
        /// MeasurementPointsInfo because it is redundant with the feature points.
        /// Parameters may contain System.Guid values, in which case these values can be converted to
        /// AppliedMeasurementStrategy.StrategyId
        /// Examples of non-standard parameters:
        ///   PartialOpticalData.PlaneDirection
        ///   PartialOpticalData.PlaneNormal
        ///   SinglePointPartialOptical.PointDirection
        ///   SinglePointPartialOptical.PointPosition
        ///   SymmetryPlanePartialOpticalData.MajorAxis
        ///   SymmetryPlanePartialOpticalData.MinorAxis
        ///   SymmetryPlanePartialOpticalData.Origin
        ///   SymmetryPlanePartialOpticalData.SymmetricDirection
        ///   ThreeAxisPartialOpticalData.MajorAxis
        ///   ThreeAxisPartialOpticalData.MinorAxis
        ///   ThreeAxisPartialOpticalData.Origin
        ///   TwoAxisPartialOpticalData.Direction1
        ///   TwoAxisPartialOpticalData.Direction2
        ///   TwoAxisPartialOpticalData.Origin
        /// </summary>
        [JsonRequired]
        public Dictionary<string, object> Parameters { get; set; } = new Dictionary<string, object>();
    }

    /// <summary>
    /// Special converter is needed because Parameters can contain different data types depending on what
    /// StrategyName/StrategyId the strategy is based off.
    /// </summary>
    public class AppliedMeasurementStrategyConverter : JsonConverter
    {
        // JSON Schemas for different types of parameters
        private static readonly JSchema HitsSchema = JSchema.Parse("{'definitions': {'Hit': {'type': [ 'object', 'null' ], 'properties': { 'Point': { '$ref': '#/definitions/Point3' }, 'Vector': { '$ref': '#/definitions/Vector3' } }, 'required': [ 'Point', 'Vector' ] }, 'Point3': { 'type': [ 'object', 'null' ], 'properties': { 'X': { 'type': 'number' }, 'Y': { 'type': 'number' }, 'Z': { 'type': 'number' } }, 'required': [ 'X', 'Y', 'Z' ] }, 'Vector3': { 'type': [ 'object', 'null' ], 'properties': { 'I': { 'type': 'number' }, 'J': { 'type': 'number' }, 'K': { 'type': 'number' } }, 'required': [ 'I', 'J', 'K' ] } }, 'type': 'array', 'items': { '$ref': '#/definitions/Hit' } }");
        /// <summary>
        /// Each schema accepts only arrays whose items carry all three numeric coordinates, so a
        /// list of X/Y/Z objects can never match VectorsSchema and the reverse; null items are
        /// allowed.
        /// </summary>
        private static readonly JSchema PointsSchema = JSchema.Parse("{ 'type': 'array', 'items': { 'type': [ 'object', 'null' ], 'properties': { 'X': { 'type': 'number' }, 'Y': { 'type': 'number' }, 'Z': { 'type': 'number' } }, 'required': [ 'X', 'Y', 'Z' ] } }");
        private static readonly JSchema VectorsSchema = JSchema.Parse("{ 'type': 'array', 'items': { 'type': [ 'object', 'null' ], 'properties': { 'I': { 'type': 'number' }, 'J': { 'type': 'number' }, 'K': { 'type': 'number' } }, 'required': [ 'I', 'J', 'K' ] } }");
        /// <summary>
        /// The single-value schemas mirror the array schemas but do not allow null at the top
        /// level, so a null parameter falls through to the Guid check instead.
        /// </summary>
        private static readonly JSchema HitSchema = JSchema.Parse("{ 'definitions': { 'Point3': { 'type': [ 'object', 'null' ], 'properties': { 'X': { 'type': 'number' }, 'Y': { 'type': 'number' }, 'Z': { 'type': 'number' } }, 'required': [ 'X', 'Y', 'Z' ] }, 'Vector3': { 'type': [ 'object', 'null' ], 'properties': { 'I': { 'type': 'number' }, 'J': { 'type': 'number' }, 'K': { 'type': 'number' } }, 'required': [ 'I', 'J', 'K' ] } }, 'type': 'object', 'properties': { 'Point': { '$ref': '#/definitions/Point3' }, 'Vector': { '$ref': '#/definitions/Vector3' } }, 'required': [ 'Point', 'Vector' ] }");
        private static readonly JSchema PointSchema = JSchema.Parse("{ 'type': 'object', 'properties': { 'X': { 'type': 'number' }, 'Y': { 'type': 'number' }, 'Z': { 'type': 'number' } }, 'required': [ 'X', 'Y', 'Z' ] }");
        private static readonly JSchema VectorSchema = JSchema.Parse("{ 'type': 'object', 'properties': { 'I': { 'type': 'number' }, 'J': { 'type': 'number' }, 'K': { 'type': 'number' } }, 'required': [ 'I', 'J', 'K' ] }");

        /// <summary>Reader</summary>
        /// <param name="reader"></param>
        /// <param name="objectType"></param>
        /// <param name="existingValue"></param>
        /// <param name="serializer"></param>
        /// <returns></returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
            // Properties are matched by name ignoring case, so "featureid" and "FeatureId" both
            // bind; if two properties differ only by case, the first one in document order wins.
            List<JProperty> properties = JObject.Load(reader).Properties().ToList();

            // FeatureId, Id and StrategyId are read with Find and a direct cast, so a missing
            // property throws a NullReferenceException rather than a serialization error naming
            // the field.
            return new AppliedMeasurementStrategy {
                FeatureId = (int)properties.Find(p => String.Equals(p.Name, nameof(AppliedMeasurementStrategy.FeatureId), StringComparison.InvariantCultureIgnoreCase)).Value,
                SurfaceSetId = (int?)properties.FirstOrDefault(p => String.Equals(p.Name, nameof(AppliedMeasurementStrategy.SurfaceSetId), StringComparison.InvariantCultureIgnoreCase))?.Value,
                Id = (int)properties.Find(p => String.Equals(p.Name, nameof(AppliedMeasurementStrategy.Id), StringComparison.InvariantCultureIgnoreCase)).Value,
                StrategyId = (Guid)properties.Find(p => String.Equals(p.Name, nameof(AppliedMeasurementStrategy.StrategyId), StringComparison.InvariantCultureIgnoreCase)).Value,
                Name = (string)properties.Find(p => String.Equals(p.Name, nameof(AppliedMeasurementStrategy.Name), StringComparison.InvariantCultureIgnoreCase))?.Value,
                Parameters = ReadParameters(properties.Find(p => String.Equals(p.Name, nameof(AppliedMeasurementStrategy.Parameters), StringComparison.InvariantCultureIgnoreCase))?.Value),
                RelativeStrategyId = (int?)properties.FirstOrDefault(p => String.Equals(p.Name, nameof(AppliedMeasurementStrategy.RelativeStrategyId), StringComparison.InvariantCultureIgnoreCase))?.Value,
                SensorType = (string) properties.Find(p => String.Equals(p.Name, nameof(AppliedMeasurementStrategy.SensorType), StringComparison.InvariantCultureIgnoreCase))?.Value
            };
        }

        /// <summary>
        /// Returns null when the Parameters property is absent, even though the model defaults it
        /// to an empty dictionary.
        /// </summary>
        private static Dictionary<string, object> ReadParameters(JToken parameters) {
            if (null == parameters) {
                return null;
            }

            // Reloading through CreateReader throws if Parameters is not a JSON object, so an
            // array or primitive value here fails the whole strategy.
            JObject jobject = JObject.Load(parameters.CreateReader());
            Dictionary<string, object> typedValues = new Dictionary<string, object>();
            // Deserializing into object leaves nested arrays and objects as JArray and JObject,
            // which is what the switch below relies on to spot them; plain numbers come back as
            // long or double, and strings as string.
            Dictionary<string, object> dictionary = JsonConvert.DeserializeObject<Dictionary<string, object>>(jobject.ToString());

            // Parameters is just a collection of (string, object) pairs, where values are primitives or serialized objects
            // In the interest of accessibility, validate JSON against a list of schemas to determine what object is in the parameters list
            foreach (KeyValuePair<string, object> dictionaryItem in dictionary) {
                // Stays null when no rule matches, which leaves the untyped value from the
                // dictionary in place.
                object value = null;

                // Typed results are collected in a separate dictionary because changing the
                // dictionary while enumerating it would throw.
                switch (dictionaryItem.Value) {
                    // Parameters can be a collection of JSON serialized POCOs or a single JSON serialized POCO.
                    case JArray jarray:
                        // Order matters: Hits are checked first because a hit array can never
                        // match the point or vector schemas, while the point and vector schemas
                        // are tested only on bare coordinate objects.
                        if (jarray.IsValid(HitsSchema)) {
                            value = JsonConvert.DeserializeObject<Hit[]>(jarray.ToString());
                        } else if (jarray.IsValid(PointsSchema)) {
                            value = JsonConvert.DeserializeObject<Point3[]>(jarray.ToString());
                        } else if (jarray.IsValid(VectorsSchema)) {
                            value = JsonConvert.DeserializeObject<Vector3[]>(jarray.ToString());
                        } else if (jarray.HasValues)  {
                            // The element type is taken only from the first item, so a mixed array
                            // such as [1, 2.5] is sent to long[] and can fail to deserialize.
                            switch (jarray.First.Type) {
                                // No tertiary SurfaceSets, so integer lists are (Feature, SurfaceSet). All strategies that support SurfaceSet specify SurfaceSet as the second value
                                case JTokenType.Integer:
                                    value = JsonConvert.DeserializeObject<long[]>(jarray.ToString());
                                    break;
                                // No DoubleParameterLists either, but non-command palette strategies may require them
                                case JTokenType.Float:
                                    value = JsonConvert.DeserializeObject<double[]>(jarray.ToString());
                                    break;
                                // Arrays of unrecognised objects keep their untyped value
                                case JTokenType.Object:
                                    break;
                                default:
                                    // Collections of strings can be list of Guids serialized as string or actually just a list of strings
                                    if (Guid.TryParse(jarray.First.Value<string>(), out _))
                                        value = JsonConvert.DeserializeObject<Guid[]>(jarray.ToString());
                                    else
                                        value = JsonConvert.DeserializeObject<string[]>(jarray.ToString());

                                    break;
                            }
                        }

                        break;
                    case JObject jitem:
                        // An object that matches none of the three schemas stays a JObject in the
                        // returned dictionary.
                        if (jitem.IsValid(HitSchema)) {
                            value = JsonConvert.DeserializeObject<Hit>(jitem.ToString());
                        } else if(jitem.IsValid(PointSchema)) {
                            value = JsonConvert.DeserializeObject<Point3>(jitem.ToString());
                        } else if (jitem.IsValid(VectorSchema)) {
                            value = JsonConvert.DeserializeObject<Vector3>(jitem.ToString());
                        }

                        break;
                }

                // Nothing found, also an edge case that a single Guid may be serialized as a quoted string
                if (value == null && Guid.TryParse(dictionaryItem.Value?.ToString(), out Guid result))
                    value = result;

                if(value != null)
                    typedValues.Add(dictionaryItem.Key, value);
            }

            // Overwrite default dictionary values with the JSON strongly-typed objects
            foreach (KeyValuePair<string, object> typedValue in typedValues) {
                // Keys from the second dictionary all exist in the first, so the indexer only ever
                // replaces values and never adds keys.
                dictionary[typedValue.Key] = typedValue.Value;
            }

            return dictionary;
        }

        /// <summary>Indicates that this JsonConverter does not serialize back to JSON</summary>
        public override bool CanWrite => false;

        /// <summary>Method not implemented</summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        /// <param name="serializer"></param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotImplementedException("Unneccessary because CanWrite is false");

        /// <summary>Returns whether this JsonConverter can convert the given type</summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        public override bool CanConvert(Type objectType) {
            return (objectType == typeof(AppliedMeasurementStrategy));
        }
    }
}
