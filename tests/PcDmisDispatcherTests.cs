/*
 * Parses MetIL JSON into objects, runs them through MetilProcessor.DoProcess without any host, and
 * checks the list of elements that comes out. The tests cover the order and type of the elements a
 * program yields, including probe and tip changes and comments. They also cover how links set
 * input and output calculations on elements and how an alignment waits on the points it fits.
 * Further tests check that a static alignment with a rotation becomes a recall alignment, that
 * millimetre values convert to inches, and that the trace logger writes a distinct text for each
 * error code.
 */
using System.IO;
using System.Linq;
using JsonConverterFromStream;
using Lantezo.Schema.V1009.Common;
using Lantezo.Schema.V1009.MetILInstructions;
using lanrefen.mt.v1_0_0;
using PcDmisDispatcher;
using PcDmisDispatcher.Alignments;
using PcDmisDispatcher.Comments;
using PcDmisDispatcher.Error;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Moves;
using PcDmisDispatcher.Probes;
using PcDmisDispatcher.Processors;
using PcDmisDispatcher.Scans;
using PcDmisDispatcher.Trace;
using Xunit;

// Runs through the program's own classes without a host: MetilProcessor is given no
// MainDispatcher, so it traces nothing.
public class PcDmisDispatcherTests
{
    /// <summary>
    /// Tool assembly references, each written both in a probe assignment and in the runtime
    /// estimate probe list; that pairing is what gives an instruction its probe name.
    /// </summary>
    const string P1 = "TOOLASSEMBLY:3f2504e0-4f89-11d3-9a0c-0305e82c3301", P2 = "TOOLASSEMBLY:3f2504e0-4f89-11d3-9a0c-0305e82c3302";
    /// <summary>
    /// Instruction guids, also used as the ids in links and as the expected CruiserId of elements.
    /// </summary>
    const string G1 = "00000000-0000-0000-0000-000000000001", G2 = "00000000-0000-0000-0000-000000000002",
        G3 = "00000000-0000-0000-0000-000000000003", G4 = "00000000-0000-0000-0000-000000000004",
        G5 = "00000000-0000-0000-0000-000000000005", G6 = "00000000-0000-0000-0000-000000000006";

    /// <summary>
    /// The JSON in these tests uses single-quoted names, which ConverterFromJson accepts; tests
    /// that only need the element list go through here.
    /// </summary>
    static List<Element> Process(string json) =>
        new MetilProcessor(ConverterFromJson.ConvertToMetilObject(json), null, null).DoProcess();

    [Fact]
    public void DoProcess_GivesMoveProbeTipPointsCommentAndScanInOrder()
    {
        // Trace: G1 is assigned P1, so Probe PROBE1 and its SetActiveTip come before the Move. G2
        // has no assignment and keeps that probe. G3 has a comment and is assigned P2, so Comment,
        // Probe and SetActiveTip precede its point. The scan G4 has no assignment. The comment
        // value is itself a quoted JSON string, and the element holds the text without the quotes.
        var elements = Process(@"{
          'instructions': [
            { 'discriminator': 'MoveAbsolute', 'guid': '" + G1 + @"', 'toolEndIndex': 0, 'destination': [ 0, 0, 100 ] },
            { 'discriminator': 'MeasurePoint', 'guid': '" + G2 + @"', 'toolEndIndex': 0, 'nominalSurfacePoint': { 'location': [ 1, 2, 3 ], 'normal': [ 0, 0, 1 ] } },
            { 'discriminator': 'MeasurePoint', 'guid': '" + G3 + @"', 'toolEndIndex': 0, 'additionalParameters': { 'comment': '""second probe""' },
              'nominalSurfacePoint': { 'location': [ 4, 5, 6 ], 'normal': [ 1, 0, 0 ] } },
            { 'discriminator': 'ScanPoints', 'guid': '" + G4 + @"', 'nominalSurfacePoints': [
              { 'location': [ 0, 0, 0 ], 'normal': [ 0, 1, 0 ] }, { 'location': [ 10, 0, 0 ], 'normal': [ 0, 1, 0 ] } ] } ],
          'probeAssignments': [ { 'guid': '" + G1 + "', 'probeGuid': '" + P1 + "' }, { 'guid': '" + G3 + "', 'probeGuid': '" + P2 + @"' } ],
          'runtimeEstimates': { 'probes': [ { 'toolAssemblyRef': '" + P1 + "', 'name': 'PROBE1' }, { 'toolAssemblyRef': '" + P2 + @"', 'name': 'PROBE2' } ] } }");

        // Nine elements in all: four from the first two instructions plus the probe switch, four
        // around G3, and one scan.
        Assert.Equal(new[] { typeof(Probe), typeof(SetActiveTip), typeof(Move), typeof(AutoVectorPoint),
                             typeof(Comment), typeof(Probe), typeof(SetActiveTip), typeof(AutoVectorPoint), typeof(TelviniaScan) },
                     elements.Select(e => e.GetType()));
        Assert.Equal(("PROBE1", "T1", "PROBE2"), (elements[0].ID, ((SetActiveTip)elements[1]).Name, elements[5].ID));
        Assert.Equal(100, ((Move)elements[2]).Point.Z);
        var first = (AutoVectorPoint)elements[3];
        var second = (AutoVectorPoint)elements[7];
        // The location goes into TheoPoint.Point and the normal into TheoPoint.Vector, so the
        // normal (0,0,1) gives K = 1.
        Assert.Equal((1.0, 2.0, 3.0, 1.0), (first.TheoPoint.Point.X, first.TheoPoint.Point.Y, first.TheoPoint.Point.Z, first.TheoPoint.Vector.K));
        // Z = 6 comes from location [4,5,6] and I = 1 from normal [1,0,0]. The element keeps its
        // instruction guid as CruiserId.
        Assert.Equal((6.0, 1.0, G3), (second.TheoPoint.Point.Z, second.TheoPoint.Vector.I, second.CruiserId));
        Assert.Equal("second probe", ((Comment)elements[4]).CommentExpr);
        // The whole ScanPoints gives one TelviniaScan with a single basic scan that holds both
        // points in order; the second has X = 10 and normal J = 1.
        var basicScan = Assert.Single(((TelviniaScan)elements[8]).BasicScans);
        Assert.Equal((10.0, 1.0), (basicScan.PointList[1].TheoHit.Point.X, basicScan.PointList[1].TheoHit.Vector.J));
    }

    // Links: G2 and G4 are measured in the alignment G3, which comes after G2; G5 is a static
    // alignment with the identity transform, so G6, measured in G5, takes G5's own input, G3.
    [Fact]
    public void DoProcess_SetsCalculationsFromLinks_AndAlignmentWaitsOnItsPoints()
    {
        // The processor is built here rather than through Process because the test queries its
        // dependencies after DoProcess.
        var processor = new MetilProcessor(ConverterFromJson.ConvertToMetilObject(@"{
          'instructions': [
            { 'discriminator': 'MeasurePoint', 'guid': '" + G1 + @"', 'nominalSurfacePoint': { 'location': [ 1, 0, 0 ], 'normal': [ 0, 0, 1 ] } },
            { 'discriminator': 'MeasurePoint', 'guid': '" + G2 + @"', 'nominalSurfacePoint': { 'location': [ 2, 0, 0 ], 'normal': [ 0, 0, 1 ] } },
            { 'discriminator': 'Execute', 'guid': '" + G3 + @"', 'additionalParameters': { 'EntryPointName': '""CalculateFeatureAlignment""' } },
            { 'discriminator': 'MeasurePoint', 'guid': '" + G4 + @"', 'nominalSurfacePoint': { 'location': [ 3, 0, 0 ], 'normal': [ 0, 0, 1 ] } },
            { 'discriminator': 'Execute', 'guid': '" + G5 + @"', 'additionalParameters': { 'EntryPointName': '""StaticAlignment""',
              'Offset': '{ ""X"": 0, ""Y"": 0, ""Z"": 0 }', 'RowMajorValues': '[ 1.0, 0.0, 0.0, 0.0, 1.0, 0.0, 0.0, 0.0, 1.0 ]' } },
            { 'discriminator': 'MeasurePoint', 'guid': '" + G6 + @"', 'nominalSurfacePoint': { 'location': [ 4, 0, 0 ], 'normal': [ 0, 0, 1 ] } } ],
          'links': [ { 'id': '" + G2 + "', 'parentId': '" + G3 + "' }, { 'id': '" + G3 + "', 'pointwiseDependencies': [ '" + G1 + @"' ] },
                     { 'id': '" + G4 + "', 'parentId': '" + G3 + "' }, { 'id': '" + G5 + "', 'parentId': '" + G3 + "' }, { 'id': '" + G6 + "', 'parentId': '" + G5 + @"' } ] }"), null, null);
        var elements = processor.DoProcess();

        // Six instructions give five elements: the identity static alignment G5 yields none, and
        // G6 inherits G3 through it. G1 has no link and the alignment G3 has no parent, so both
        // have a null input.
        Assert.Equal(new[] { null, G3, null, G3, G3 }, elements.Select(e => e.InputCalculation));
        var alignment = Assert.IsType<Alignment>(elements[2]);
        Assert.Equal(G3, alignment.OutputCalculation);
        // The pointwise dependency G1 becomes the only feature of a single bestfit 3D step.
        Assert.Equal(new[] { G1 }, ((AlignByBestfit3D)alignment.AlignActions.Single()).FeatureList.Select(f => f.FeatureID));

        // The alignment still depends on G1's element until that element is removed from the
        // dependencies; the fitted point G1 is the only one listed.
        Assert.True(processor.areThereDependencies(alignment));
        processor.RemoveCommandFromDependencies(elements[0]);
        Assert.False(processor.areThereDependencies(alignment));
    }

    // A rotation is read from its JSON numbers, so it gives a recall alignment, not the identity,
    // with that offset and matrix.
    [Fact]
    public void StaticAlignment_WithRotation_GivesRecallAlignment()
    {
        // The row-major matrix differs from the identity, so the static alignment is kept as a
        // recall alignment instead of being dropped.
        var elements = Process(@"{ 'instructions': [ { 'discriminator': 'Execute', 'guid': '" + G5 + @"', 'additionalParameters': {
            'EntryPointName': '""StaticAlignment""', 'Offset': '{ ""X"": 0.5, ""Y"": 0, ""Z"": 0 }', 'RowMajorValues': '[ 0.5, -0.866025, 0, 0.866025, 0.5, 0, 0, 0, 1 ]' } } ] }");

        var recall = Assert.IsType<RecallAlignment>(Assert.Single(elements));
        Assert.Equal(G5, recall.OutputCalculation);
        // The offset object's X, Y and Z become Trans in that order, and RowMajorValues go into
        // Rot unchanged.
        Assert.Equal(new[] { 0.5, 0, 0 }, recall.Trans);
        Assert.Equal(new[] { 0.5, -0.866025, 0, 0.866025, 0.5, 0, 0, 0, 1 }, recall.Rot);
    }

    [Fact]
    public void ConvertValuesAccordingToSettings_TurnsMillimetresIntoInches()
    {
        // Each length is a whole multiple of 25.4, so the converted values are exact: 25.4 → 1,
        // 50.8 → 2, 101.6 → 4, 203.2 → 8.
        var point = new MeasurePoint { NominalSurfacePoint = new SurfacePoint { Location = new SdcVector3(25.4, 50.8, 0), Normal = new SdcVector3(0, 0, 1) } };
        var move = new MoveAbsolute { Destination = new SdcVector3(0, 0, 101.6) };
        var scan = new ScanPoints { NominalSurfacePoints = new List<SurfacePoint> { new SurfacePoint { Location = new SdcVector3(203.2, 0, 0), Normal = new SdcVector3(0, 0, 1) } } };

        // Passing true converts locations and destinations to inches. The normal's Z stays 1, so
        // normals are not scaled.
        AutoFeaturesDispatcher.ConvertValuesAccordingToSettings(point, true);
        MovesDispatcher.ConvertValuesAccordingToSettings(move, true);
        ScansDispatcher.ConvertValuesAccordingToSettings(scan, true);
        Assert.Equal((1.0, 2.0, 1.0, 4.0, 8.0), (point.NominalSurfacePoint.Location.X, point.NominalSurfacePoint.Location.Y,
            point.NominalSurfacePoint.Normal.Z, move.Destination.Z, scan.NominalSurfacePoints[0].Location.X));

        // Passing false leaves the already converted scan untouched, so X stays 8.
        ScansDispatcher.ConvertValuesAccordingToSettings(scan, false);
        Assert.Equal(8.0, scan.NominalSurfacePoints[0].Location.X);

        // An ISO tolerance in inches has its segment in inches too.
        var iso = (PcDmisDispatcher.GDT.GeometricTolerance)GDTDispatcher.CreateISOGeometricTolerance("T", PcDmisDispatcher.Enum.UnitTypeEnum.INCH,
            new List<string> { "F" }, PcDmisDispatcher.Enum.ToleranceCommandSegmentType.Circularity, 0.1, new List<string>());
        Assert.Equal(PcDmisDispatcher.Enum.UnitTypeEnum.INCH, iso.Segments.Single().Units);
    }

    // Every error code has a text of its own, none falls to the default "Metil Import Error".
    [Fact]
    public void TraceLogger_WritesEachErrorCodesText()
    {
        // A directory that is new for each run, so lines from an earlier run cannot be read back.
        var root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tracelogger-" + System.Guid.NewGuid()));
        // The logger writes import.txt under this root, which is the file read below.
        var logger = new TraceLogger(root, "import", false);
        var codes = System.Enum.GetValues(typeof(ErrorCodesEnum)).Cast<ErrorCodesEnum>().ToList();
        codes.ForEach(code => logger.AddTrace(code));
        // The logger is disposed before its file is read back.
        logger.Dispose();

        // Each line holds the error text before a "  ----  " separator; splitting into at most two
        // parts keeps only that text.
        var lines = File.ReadAllLines(root.FullName + "\\" + "import.txt").Select(l => l.Split(new[] { "  ----  " }, 2, System.StringSplitOptions.None)[0]).ToList();
        // The distinct count equals the number of codes only if every code wrote a text different
        // from all the others.
        Assert.Equal(codes.Count, lines.Distinct().Count());
        Assert.DoesNotContain("Metil Import Error", lines);
        Assert.Contains("GDT Standard is not ASME", lines);
    }
}
