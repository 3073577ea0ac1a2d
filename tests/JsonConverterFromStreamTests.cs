/*
 * Tests the ConverterFromJson string readers. Each reader parses one JSON text into its model: the
 * MetIL object, the analysis document, the metadata, the probe and machine lookups, or the trace
 * log type. On empty or truncated text the object readers give null and parseTraceLog gives an
 * empty string.
 */
using System.Linq;
using BRIVAVO.Models.Features;
using JsonConverterFromStream;
using Lantezo.Schema.V1009.MetILInstructions;
using Xunit;

public class JsonConverterFromStreamTests
{
    [Fact]
    public void Converters_ReadTheirDocuments()
    {
        // Instruction entries use a lowercase discriminator to pick their classes; the nested
        // point data is not checked.
        var metil = ConverterFromJson.ConvertToMetilObject(@"{
          'instructions': [ { 'discriminator': 'MoveToSafePosition' }, { 'discriminator': 'MeasurePoint', 'toolEndIndex': 2,
            'nominalSurfacePoint': { 'location': [ 1, 2, 3 ], 'normal': [ 0, 0, 1 ] } } ],
          'links': [ { 'id': 'b.2.x', 'pointwiseDependencies': [ 'p1' ] } ],
          'traceLog': [ {} ],
          'probeAssignments': [ { 'guid': '00000000-0000-0000-0000-000000000001', 'probeGuid': 'TOOLASSEMBLY:3f2504e0-4f89-11d3-9a0c-0305e82c3301', 'hotSpotId': 1 } ],
          'runtimeEstimates': { 'numberMeasurePoints': 1, 'probes': [ { 'toolAssemblyRef': 'TOOLASSEMBLY:3f2504e0-4f89-11d3-9a0c-0305e82c3301', 'name': 'PROBE1' } ] } }");
        Assert.IsType<MoveToSafePosition>(metil.Instructions[0]);
        // ToolEndIndex is unsigned, hence the 2u.
        Assert.Equal(2u, Assert.IsType<MeasurePoint>(metil.Instructions[1]).ToolEndIndex);
        Assert.Equal(("p1", 1, 1, "PROBE1"), (metil.Links[0].PointwiseDependencies[0], metil.TraceLog.Count, metil.ProbeAssignments[0].HotSpotId, metil.RuntimeEstimates.Probes[0].Name));
        // ProbeGuid keeps its "TOOLASSEMBLY:" prefix when turned back into text.
        Assert.Equal("TOOLASSEMBLY:3f2504e0-4f89-11d3-9a0c-0305e82c3301", metil.ProbeAssignments[0].ProbeGuid.ToString());

        var analysis = ConverterFromJson.ConvertToAnalysisDocumentObject(@"{ 'MetDoc': { 'PmiShapeData': { 'SurfaceSets': [], 'Features': [
            { 'Id': 2, 'Name': 'PLN1', 'SurfaceSetIds': [], 'Feature': { 'discriminator': 'Plane', 'Position': { 'X': 0, 'Y': 0, 'Z': 5 }, 'Normal': { 'I': 0, 'J': 0, 'K': 1 } } } ] } }, 'Operations': [] }");
        Assert.Equal(5, Assert.IsType<Plane>(analysis.MetDoc.PmiShapeData.Features.Single().Feature).Position.Z);

        var metadata = ConverterFromJson.ConvertToMetadataObject(
            "{ 'metaType': 'File', 'id': 'f1', 'name': 'a.json', 'originalName': 'a.json', 'path': '|a.json|', 'isArchived': false, 'propertyGroups': [] }");
        Assert.Equal("a.json", metadata.Name);
        // The probe list is read from an array of Key/Value pairs, while the machine list is read
        // from a plain object.
        Assert.Equal("Probe 1", ConverterFromJson.ConvertToProbeList("[ { 'Key': 'p1', 'Value': 'Probe 1' } ]")["p1"]);
        Assert.Equal("CMM 1", ConverterFromJson.ConvertToMachineList("{ 'm1': 'CMM 1' }")["m1"]);
        // parseTraceLog returns the discriminator found under Data.
        Assert.Equal("MeasurePoint", ConverterFromJson.parseTraceLog("{ 'Data': { 'discriminator': 'MeasurePoint' } }"));
    }

    [Fact]
    public void EmptyOrBrokenStreams_GiveNullOrEmpty()
    {
        // The two texts are an empty string and an array cut off partway.
        foreach (var stream in new[] { "", "{ 'instructions': [" })
        {
            Assert.Null(ConverterFromJson.ConvertToMetilObject(stream));
            Assert.Null(ConverterFromJson.ConvertToAnalysisDocumentObject(stream));
            Assert.Null(ConverterFromJson.ConvertToMetadataObject(stream));
            Assert.Null(ConverterFromJson.ConvertToProbeList(stream));
            Assert.Null(ConverterFromJson.ConvertToMachineList(stream));
            // parseTraceLog gives an empty string, not null, where the other readers give null.
            Assert.Equal("", ConverterFromJson.parseTraceLog(stream));
        }
        // One repeated key drops the whole probe list; a log without Data gives no type.
        Assert.Null(ConverterFromJson.ConvertToProbeList("[ { 'Key': 'p1', 'Value': 'a' }, { 'Key': 'p1', 'Value': 'b' } ]"));
        Assert.Equal("", ConverterFromJson.parseTraceLog("{ 'Other': 1 }"));
    }
}
