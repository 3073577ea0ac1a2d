/*
 * Tests that the schema's JsonConvert reads an analysis document into concrete classes. A
 * discriminator field picks the alignment, feature, datum, tolerance and operation types. Strategy
 * parameter values come back as typed objects such as Hit, Point3, Vector3, long arrays, Guid and
 * double. A second test reads and writes a datum reference cell's degrees of freedom as enum
 * names.
 */
using BRIVAVO.Models;
using BRIVAVO.Models.Features;
using Cruiser.Metrology.Models.Alignments;
using Cruiser.Metrology.Models.Analysis;
using Cruiser.Metrology.Models.Analysis.Operations;
using Cruiser.Metrology.Models.Tolerances;
using Xunit;

public class CruiserMetrologyModelsTests
{
    /// <summary>
    /// The JSON uses single quotes, which the reader accepts; each discriminator field names the
    /// class to create.
    /// </summary>
    const string Analysis = @"{
  'MetDoc': {
    'InitialAlignment': { 'discriminator': 'StaticAlignment', 'Id': 1, 'Transform': { 'Row0': { 'I': 1, 'J': 0, 'K': 0 }, 'Row1': { 'I': 0, 'J': 1, 'K': 0 }, 'Row2': { 'I': 0, 'J': 0, 'K': 1 }, 'Offset': { 'X': 10, 'Y': 20, 'Z': 30 } } },
    'PmiShapeData': { 'SurfaceSets': [], 'Features': [
      { 'Id': 2, 'Name': 'CIR1', 'SurfaceSetIds': [], 'Feature': { 'discriminator': 'Circle', 'Position': { 'X': 1, 'Y': 2, 'Z': 3 }, 'Normal': { 'I': 0, 'J': 0, 'K': 1 }, 'Diameter': 8, 'InOutSense': 'Inside' } },
      { 'Id': 3, 'Name': 'PLN1', 'SurfaceSetIds': [ 4 ], 'Feature': { 'discriminator': 'Plane', 'Position': { 'X': 0, 'Y': 0, 'Z': 5 }, 'Normal': { 'I': 0, 'J': 0, 'K': 1 } } },
      { 'Id': 4, 'Name': 'SLT1', 'SurfaceSetIds': [], 'Feature': { 'discriminator': 'Slot', 'Width': 6 } } ] },
    'Datums': [ { 'discriminator': 'ASMEDatum', 'Id': 5, 'FeatureIds': [ 3 ], 'Name': 'A' } ],
    'Tolerances': [ { 'discriminator': 'ASMEFeatureControlFrame', 'Id': 6, 'TolerancedFeatureIds': [ 2 ], 'Symbol': 'Position',
      'ToleranceDatumPair': { 'ToleranceSection': { 'Tolerance': 0.1, 'ZoneShape': 'Diameter', 'MaterialModifier': 'MMB' }, 'DatumReferenceCells': [ { 'DatumIds': [ 5 ], 'HasTranslationModifier': false, 'DatumAtBasicLocation': true } ] } } ],
    'Strategies': [ { 'Id': 7, 'StrategyId': '3f2504e0-4f89-11d3-9a0c-0305e82c3301', 'FeatureId': 2, 'Parameters': {
      'Hits': [ { 'Point': { 'X': 1, 'Y': 2, 'Z': 3 }, 'Vector': { 'I': 0, 'J': 0, 'K': 1 } } ],
      'Points': [ { 'X': 1, 'Y': 2, 'Z': 3 } ], 'Directions': [ { 'I': 1, 'J': 0, 'K': 0 } ],
      'Hit': { 'Point': { 'X': 1, 'Y': 2, 'Z': 3 }, 'Vector': { 'I': 0, 'J': 0, 'K': 1 } }, 'Origin': { 'X': 0, 'Y': 0, 'Z': 0 }, 'Axis': { 'I': 0, 'J': 1, 'K': 0 },
      'FeatureSurfaceSet': [ 2, 4 ], 'Reference': '3f2504e0-4f89-11d3-9a0c-0305e82c3302', 'Depth': 2.5 } } ]
  },
  'Operations': [ { 'discriminator': 'CalculationOperation', 'Id': '3f2504e0-4f89-11d3-9a0c-0305e82c3303', 'CalculationId': 'c1', 'NodeIds': [ 6 ], 'BucketIds': [ 'b.2.x' ] } ]
}";

    [Fact]
    public void AnalysisDocument_ReadsIntoConcreteClasses_AndTypesStrategyParameters()
    {
        // MetDoc holds the shapes, datums, tolerances and strategies, while Operations sits beside
        // it at the top level.
        var doc = Lantezo.Schema.V1009.JsonConvert.DeserializeObject<AnalysisDocument>(Analysis);
        var met = doc.MetDoc;

        // The static alignment's offset row reads through as X 10, Y 20, Z 30.
        Assert.Equal(30, Assert.IsType<StaticAlignment>(met.InitialAlignment).Transform.Offset.Z);
        var circle = Assert.IsType<Circle>(met.PmiShapeData.Features[0].Feature);
        // The enum InOutSense is read from its name, "Inside".
        Assert.Equal((3.0, 1.0, 8.0, InOutSense.Inside), (circle.Position.Z, circle.Normal.K, circle.Diameter, circle.InOutSense));
        Assert.Equal(5, Assert.IsType<Plane>(met.PmiShapeData.Features[1].Feature).Position.Z);
        // A shape with no class of its own still reads, so that the rest of the document does.
        Assert.IsType<Feature>(met.PmiShapeData.Features[2].Feature);
        Assert.Equal("A", Assert.IsType<ASMEDatum>(Assert.Single(met.Datums)).Name);
        var fcf = Assert.IsType<ASMEFeatureControlFrame>(Assert.Single(met.Tolerances));
        // Symbol and MaterialModifier come from names, and the datum cell keeps id 5, which points
        // back to datum A.
        Assert.Equal((ToleranceSymbol.Position, MaterialModifier.MMB, 5), (fcf.Symbol, fcf.ToleranceDatumPair.ToleranceSection.MaterialModifier, fcf.ToleranceDatumPair.DatumReferenceCells[0].DatumIds[0]));
        // NodeIds 6 is the id of the feature control frame above.
        Assert.Equal(new[] { 6 }, Assert.IsType<CalculationOperation>(Assert.Single(doc.Operations)).NodeIds);

        // Parameters is indexed by key; each value is checked for the concrete type it was read
        // into.
        var parameters = Assert.Single(met.Strategies).Parameters;
        // A list of hit objects becomes a Hit array, not a generic list.
        Assert.Equal(1, Assert.IsType<Hit[]>(parameters["Hits"])[0].Vector.K);
        Assert.Equal(2, Assert.IsType<Point3[]>(parameters["Points"])[0].Y);
        Assert.Equal(1, Assert.IsType<Vector3[]>(parameters["Directions"])[0].I);
        Assert.Equal(3, Assert.IsType<Hit>(parameters["Hit"]).Point.Z);
        // Origin is read as a Point3 and Axis as a Vector3, though both are three-number objects.
        Assert.IsType<Point3>(parameters["Origin"]);
        Assert.Equal(1, Assert.IsType<Vector3>(parameters["Axis"]).J);
        // The integer list becomes a long array, compared element by element with 2 and 4.
        Assert.Equal(new long[] { 2, 4 }, parameters["FeatureSurfaceSet"]);
        // A GUID-shaped string is read as a Guid rather than left as text.
        Assert.Equal(new System.Guid("3f2504e0-4f89-11d3-9a0c-0305e82c3302"), parameters["Reference"]);
        // A lone number with a fraction is read as a double.
        Assert.Equal(2.5, parameters["Depth"]);
    }

    [Fact]
    public void DatumReferenceCell_ReadsAndWritesCustomizedDegreesOfFreedomByName()
    {
        var cell = Lantezo.Schema.V1009.JsonConvert.DeserializeObject<ASMEDatumReferenceCell>(
            "{ 'DatumIds': [ 5 ], 'HasTranslationModifier': false, 'DatumAtBasicLocation': true, 'CustomizedDegreeOfFreedoms': [ 'U', 'V' ] }");

        // The degree-of-freedom names are read into enum values, in order.
        Assert.Equal(new List<DegreeOfFreedom> { DegreeOfFreedom.U, DegreeOfFreedom.V }, cell.CustomizedDegreeOfFreedoms);
        // On writing, the key is camelCased and the values stay enum names, not numbers.
        Assert.Contains("\"customizedDegreeOfFreedoms\":[\"U\",\"V\"]", Lantezo.Schema.V1009.JsonConvert.SerializeObject(cell));
    }
}
