/*
 * Runs Program.Main and MainDispatcher end to end against HostApplication, using the example
 * metil.json and analysis.json, and checks the lines of the saved part program file. Each test
 * gets its own temporary directory. Dispose quits any host that is still running, clears the host
 * registry and deletes the directory, so no host or option is carried into the next test.
 * StartWithPartProgram, AssertInOrder and IdOf are the shared helpers: they open a part program,
 * check fragments in file order, and pull a command's ID out of a line. The tests cover import
 * order, size tolerances, alignment read-back, elements waiting on calculations, inch units, the
 * as-soon-as-possible order, the GDT standard check, parse errors, and how the host is started and
 * left.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PCDLRN;
using PcDmisDispatcher;
using PcDmisDispatcher.Alignments;
using PcDmisDispatcher.Comments;
using PcDmisDispatcher.Features;
using PcDmisHost;
using Xunit;

// The host stand-in is one per process, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The program's start and its import, through MainDispatcher on the host stand-in.
public class ProgramTests : IDisposable
{
    /// <summary>
    /// Four levels up from the test binary's base directory into the dispatcher's examples folder,
    /// so this depends on the build output layout.
    /// </summary>
    static readonly string Examples = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../PcDmisDispatcher/examples"));
    static readonly string MetilPath = Path.Combine(Examples, "metil.json"), AnalysisPath = Path.Combine(Examples, "analysis.json");
    /// <summary>
    /// xUnit creates a new instance of the class for each test, so each test gets a fresh
    /// directory.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    public void Dispose()
    {
        HostApplication.Running?.Quit();
        HostApplication.Registry.Clear();
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// Creates the dispatcher rooted at the test directory and opens a part program named name
    /// inside it.
    /// </summary>
    MainDispatcher StartWithPartProgram(string name)
    {
        var dispatcher = new MainDispatcher(new DirectoryInfo(dir));
        dispatcher.InitializePcDmisPartProgram(Path.Combine(dir, name), false);
        return dispatcher;
    }

    /// <summary>
    /// Each fragment is searched only after the line where the previous one matched, so fragments
    /// must fall on increasing lines. For example, with lines ["B", "A"] and fragments "A", "B", A
    /// matches at 1, then B is searched from 2 and the assertion fails.
    /// </summary>
    static void AssertInOrder(string[] lines, params string[] fragments)
    {
        int at = -1;
        foreach (var fragment in fragments)
        {
            // Array.FindIndex returns -1 when nothing matches, and the assertion below then names
            // the missing fragment.
            at = Array.FindIndex(lines, at + 1, line => line.Contains(fragment));
            Assert.True(at >= 0, "missing in order: " + fragment);
        }
    }

    /// <summary>
    /// Takes the first space-separated field that starts with "ID=" and drops those three
    /// characters, so "X ID=PNT1 Y" gives "PNT1". First throws if the line has no such field.
    /// </summary>
    static string IdOf(string line) => line.Split(' ').First(field => field.StartsWith("ID=")).Substring(3);

    [Fact]
    public void Main_ImportsTheExamplesIntoTheSavedPartProgram_AndQuitsTheHostItStarted()
    {
        var output = Path.Combine(dir, "plate.prg");

        // With three valid arguments Main returns 0 and writes the part program to the output
        // path.
        Assert.Equal(0, Program.Main(new[] { MetilPath, AnalysisPath, output }));

        var lines = File.ReadAllLines(output);
        AssertInOrder(lines, "MetIL import started", "FTYPE_MODE[0]=TELVINIA", "COMMENT_FIELD[1]=Measure the plate", "MOVE_CLEARPOINT",
            "vNAMEFIELD[0]=PROBE_3MM", "SET_ACTIVE_TIP", "FTYPE_X[0]=0 FTYPE_Y[0]=0 FTYPE_Z[0]=50",
            "FLD_VECTOR_I[0]=0 FLD_VECTOR_J[0]=0 FLD_VECTOR_K[0]=1 FLD_X[0]=10 FLD_Y[0]=10 FLD_Z[0]=5",
            "vNAMEFIELD[0]=PROBE_1MM", "FLD_VECTOR_I[0]=-1 FLD_VECTOR_J[0]=0 FLD_VECTOR_K[0]=0 FLD_X[0]=54 FLD_Y[0]=50 FLD_Z[0]=2",
            "DCCMEAS ", "HIT[3].DATA_POINT.FDATA_NOMINAL_ACTUAL=60,30,5", "DCCMEAS_END", "MOVE_CLEARPOINT",
            "OBT_PLANE_BESTFIT_A", "CONST_BFRE_CIRCLE", "DATDEF_COMMAND", "TOLTYPE[0]=POSITION", "TOLTYPE[0]=FLATNESS", "MetIL import done");
        // The datum names the plane built from the first three points, the position names the circle.
        var points = lines.Where(line => line.Contains("FLD_X[0]") && line.StartsWith("-")).Select(IdOf).ToList();
        var plane = lines.Single(line => line.StartsWith("OBT_PLANE_BESTFIT_A"));
        var circle = lines.Single(line => line.StartsWith("CONST_BFRE_CIRCLE"));
        Assert.Contains($"FT_FEATLINE[1]={points[0]} FT_FEATLINE[2]={points[1]} FT_FEATLINE[3]={points[2]}", plane);
        Assert.Contains("FEAT_LIST_FIELD2[0]=" + IdOf(plane), lines.Single(line => line.StartsWith("DATDEF_COMMAND")));
        Assert.Contains("TOL_RAID[1]=" + IdOf(circle), lines.Single(line => line.Contains("TOLTYPE[0]=POSITION")));
        // Main started the host, so it has quit the host by the time it returns.
        Assert.Null(HostApplication.Running);
    }

    [Fact]
    public void SizeToleranceOnAMeasuredFeature_GivesItsLocationDimension()
    {
        // Copies the example analysis and adds an ASME diameter size tolerance with Id 6 on
        // feature 2, nominal 8, limits 8.1 and 7.9. Adding 6 to the first operation's NodeIds is
        // what puts the new tolerance into use.
        var analysis = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(AnalysisPath));
        ((Newtonsoft.Json.Linq.JArray)analysis["MetDoc"]["Tolerances"]).Add(Newtonsoft.Json.Linq.JObject.Parse(
            "{ 'discriminator': 'ASMESizeTolerance', 'Id': 6, 'TolerancedFeatureIds': [ 2 ], 'NominalSize': 8, 'UpperLimit': 8.1, 'LowerLimit': 7.9, 'ShapeSymbol': 'Diameter' }"));
        ((Newtonsoft.Json.Linq.JArray)analysis["Operations"][0]["NodeIds"]).Add(6);
        var analysisPath = Path.Combine(dir, "size.json");
        File.WriteAllText(analysisPath, analysis.ToString());
        var output = Path.Combine(dir, "size.prg");

        Assert.Equal(0, Program.Main(new[] { MetilPath, analysisPath, output }));

        var lines = File.ReadAllLines(output);
        var circle = IdOf(lines.Single(line => line.StartsWith("CONST_BFRE_CIRCLE")));
        // The tolerance comes out as a location dimension that refers to the circle, with a D line
        // measuring 8.
        AssertInOrder(lines, "DIMENSION_START_LOCATION ARROW_MULTIPLIER[0]=20 REF_ID[0]=" + circle, "DIMENSION_D_LOCATION LINE_TYPE_FIELD[0]=D MEAS_FIELD[0]=8", "DIMENSION_END_LOCATION");
    }

    // Alignment steps, written as the program writes them, read back as the same steps with
    // their fields.
    [Fact]
    public void WrittenAlignmentSteps_ReadBack()
    {
        // Disposing the dispatcher at the end of the block leaves the host to the class's Dispose.
        using (StartWithPartProgram("read.prg"))
        {
            var program = HostApplication.Running.Active.Proxy;
            // The ATSTART command is the one later read back as the alignment, so the steps must
            // follow it and come before ATEND.
            var start = program.Commands.Add(OBTYPE.ATSTART, true);
            new AlignByLevel { AxisLeveled = PcDmisDispatcher.Enum.AxisType.ZPLUS, FeatureLeveledTo = "PLN1" }.CreateCommand(program);
            Element bestfit = AlignmentsDispatcher.CreateAlignment("A1", "");
            AlignmentsDispatcher.AddBestfit3DAlignmentAction(ref bestfit, new List<string> { "P1", "P2" });
            var bestfitCommand = ((Alignment)bestfit).AlignActions.Single().CreateCommand(program);
            // The host fills in each fitted feature's type.
            bestfitCommand.PutText("1", ENUM_FIELD_TYPES.F_NUMERIC_VALUE, 1);
            bestfitCommand.PutText("1", ENUM_FIELD_TYPES.F_NUMERIC_VALUE, 2);
            new AlignByBestfitUser { Offset1 = 2, FeatureList = new List<BestfitAlignFeature> { new BestfitAlignFeature { FeatureID = "P3" } } }.CreateCommand(program);
            program.Commands.Add(OBTYPE.ATEND, true);
            // Marks the start command as an alignment, which reading it back through new
            // Alignment(start) relies on.
            HostCommand.Of(start).Properties["IsAlignment"] = true;

            // Reading back walks the commands after the start and rebuilds one step per alignment
            // command.
            var steps = new Alignment(start).AlignActions;
            Assert.Equal(new[] { typeof(AlignByLevel), typeof(AlignByBestfit3D), typeof(AlignByBestfitUser) }, steps.Select(step => step.GetType()));
            Assert.Equal("PLN1", ((AlignByLevel)steps[0]).FeatureLeveledTo);
            Assert.Equal(new[] { "P1", "P2" }, ((AlignByBestfit3D)steps[1]).FeatureList.Select(f => f.FeatureID));
            // The test never sets DeviationThreshold, so 0.01 is the value the written bestfit
            // step carries.
            Assert.Equal((0.01, 2.0, "P3"), (((AlignByBestfit3D)steps[1]).DeviationThreshold, ((AlignByBestfitUser)steps[2]).Offset1, ((AlignByBestfitUser)steps[2]).FeatureList.Single().FeatureID));
        }
    }

    [Fact]
    public void Main_WithoutItsThreeArguments_GivesUsage()
    {
        Assert.Equal(2, Program.Main(new[] { MetilPath }));
        // Three arguments are not enough: an analysis file that does not exist also gives the
        // usage code 2.
        Assert.Equal(2, Program.Main(new[] { MetilPath, Path.Combine(dir, "none.json"), Path.Combine(dir, "out.prg") }));
    }

    [Fact]
    public void ElementWaitingOnItsCalculation_IsAddedOnceTheCalculationIsReached()
    {
        using (var dispatcher = StartWithPartProgram("standby.prg"))
        {
            var waiting = CommentsDispatcher.CreateComment("", CommentTypesEnum.PCD_COMMENT_DOCUMENTATION, "waiting", false);
            waiting.InputCalculation = "calculation";
            var first = CommentsDispatcher.CreateComment("", CommentTypesEnum.PCD_COMMENT_DOCUMENTATION, "first", false);
            var alignment = new Alignment { OutputCalculation = "calculation" };
            var last = CommentsDispatcher.CreateComment("", CommentTypesEnum.PCD_COMMENT_DOCUMENTATION, "last", false);
            // This one waits on what the very last element reaches.
            var waitingOnTheLast = CommentsDispatcher.CreateComment("", CommentTypesEnum.PCD_COMMENT_DOCUMENTATION, "after the last", false);
            waitingOnTheLast.InputCalculation = "final";

            // Given order: waiting, waitingOnTheLast, first, alignment, last, final alignment.
            // Waiting is held until the alignment reaching "calculation" has passed, which puts it
            // after first. The one waiting on "final" is added only after the last element.
            dispatcher.AddToTheEndOfMeasurementRoutine(new List<Element> { waiting, waitingOnTheLast, first, alignment, last, new Alignment { OutputCalculation = "final" } }, "");

            // Only comment fields are compared, so the two alignments do not appear in the
            // expected list.
            var comments = HostApplication.Running.Active.Entries.Select(entry => entry.Fields[(ENUM_FIELD_TYPES.COMMENT_FIELD, 1)]);
            Assert.Equal(new[] { "first", "waiting", "last", "after the last" }, comments);
        }
    }

    [Fact]
    public void PartProgramInInch_GetsInchValues()
    {
        using (var dispatcher = StartWithPartProgram("inch.prg"))
        {
            // The part program's units are switched to inch before the import, so the values are
            // written in inches.
            HostApplication.Running.Active.Units = UNITTYPE.INCH;

            Assert.True(dispatcher.ImportFromFile("inch.prg", File.ReadAllText(MetilPath), File.ReadAllText(AnalysisPath)));
            dispatcher.SaveAndQuitPartProgram();

            // The expected text is the plain division formatted by string concatenation; for
            // example 50 / 25.4 gives 1.968503937….
            AssertInOrder(File.ReadAllLines(Path.Combine(dir, "inch.prg")), "FTYPE_Z[0]=" + 50 / 25.4, "FLD_X[0]=" + 10 / 25.4, "FLD_CONST_THEO_DIAMETER[0]=" + 8 / 25.4);
        }
    }

    [Fact]
    public void AsSoonAsPossible_PutsTheAnalysisCommandsRightAfterWhatTheyReferTo()
    {
        // A static setting: it is reset in finally so later tests run with the default false.
        CruiserToPcDMis.Core.ApplicationSettings.ClientAsSoonAsPossible = true;
        try
        {
            using (var dispatcher = StartWithPartProgram("asap.prg"))
            {
                Assert.True(dispatcher.ImportFromFile("asap.prg", File.ReadAllText(MetilPath), File.ReadAllText(AnalysisPath)));
                dispatcher.SaveAndQuitPartProgram();
            }
        }
        finally
        {
            CruiserToPcDMis.Core.ApplicationSettings.ClientAsSoonAsPossible = false;
        }

        // Each analysis command follows the features it refers to: the plane's points, the plane,
        // its flatness and the datum; then the circle's points, the circle and its position; and
        // finally the scan and the simultaneous tolerance. In the default order of the first test,
        // the tolerances come only at the end.
        AssertInOrder(File.ReadAllLines(Path.Combine(dir, "asap.prg")), "FLD_X[0]=50 FLD_Y[0]=90", "OBT_PLANE_BESTFIT_A", "TOLTYPE[0]=FLATNESS",
            "DATDEF_COMMAND", "FLD_X[0]=48 FLD_Y[0]=46.5359", "CONST_BFRE_CIRCLE", "TOLTYPE[0]=POSITION", "DCCMEAS ", "SIMULTANEOUS_TOLERANCE_COMMAND");
    }

    [Fact]
    public void GDTStandardOtherThanASME_InAUnifiedRoutine_IsWhatLeadsToTheWarning()
    {
        using (var dispatcher = StartWithPartProgram("iso.prg"))
        {
            // A freshly opened part program is both unified and ASME.
            Assert.True(dispatcher.IsGDTStandardUnifiedInRoutine() && dispatcher.GDTStandardIsASME());
            HostApplication.Running.Active.GDTStandard = GDTTYPE.ISO_1101;
            Assert.False(dispatcher.GDTStandardIsASME());
            // A host older than 18.2 has no unified standard, so nothing is asked there.
            HostApplication.Running.MajorVersion = 18;
            Assert.False(dispatcher.IsGDTStandardUnifiedInRoutine());
            // Even with ISO set, no change is needed while the routine is not unified.
            Assert.False(dispatcher.GDTStandardNeedsToBeChanged());
        }
    }

    [Fact]
    public void MetILDocumentThatDoesNotParse_ImportsNothing_AndIsTraced()
    {
        using (var dispatcher = StartWithPartProgram("broken.prg"))
        {
            // ImportFromFile returns false when the MetIL text is not valid JSON.
            Assert.False(dispatcher.ImportFromFile("broken.prg", "{ not json", File.ReadAllText(AnalysisPath)));
            dispatcher.SaveAndQuitPartProgram();

            Assert.Empty(File.ReadAllLines(Path.Combine(dir, "broken.prg")));
            // The trace is written next to the part program, under its name with ".txt" added.
            Assert.Contains("Metil From File Import Error", File.ReadAllText(Path.Combine(dir, "broken.prg.txt")));
        }
    }

    [Fact]
    public void HostTheProgramStarted_HasItsOptionsSwitchedOffUntilDispose_ThenIsQuit()
    {
        // Set before the dispatcher starts the host, to see that the value is restored afterwards.
        HostApplication.Registry["Option\\ShowHomePage"] = true;

        // No host is running, so the constructor starts one and switches the three options off.
        var dispatcher = new MainDispatcher(new DirectoryInfo(dir));
        var started = HostApplication.Running;
        Assert.NotNull(started);
        Assert.Equal(new object[] { false, false, false },
            new[] { "Option\\ShowHomePage", "Option\\ShowStartupDialog", "SystemFiveTelvinia\\Enable Fixture Services" }.Select(key => HostApplication.Registry[key]));

        dispatcher.Dispose();

        // Dispose restores ShowHomePage to its earlier value. ShowStartupDialog had no earlier
        // value and stays false, and the host the dispatcher started is quit.
        Assert.Equal(true, HostApplication.Registry["Option\\ShowHomePage"]);
        Assert.Equal(false, HostApplication.Registry["Option\\ShowStartupDialog"]);
        Assert.Null(HostApplication.Running);
    }

    [Fact]
    public void HostAlreadyRunning_IsAttachedTo_LeftAsItWas_AndNotQuit()
    {
        // The host is started before the dispatcher, so the dispatcher attaches to it instead of
        // starting its own.
        HostApplication.Start();
        var running = HostApplication.Running;
        HostApplication.Registry["Option\\ShowHomePage"] = true;

        new MainDispatcher(new DirectoryInfo(dir)).Dispose();

        Assert.Same(running, HostApplication.Running);
        // Only the key set by the test is present, so attaching wrote no options, and the host is
        // still the same running instance.
        Assert.Equal(new[] { "Option\\ShowHomePage" }, HostApplication.Registry.Keys);
    }
}
