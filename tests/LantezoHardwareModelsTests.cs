/*
 * Tests the byte-stream regex, byte pretty-printing, the GUID id converter, FirIL Value JSON and
 * request list dereferencing. The regex is built from element objects added to groups and
 * alternatives. It is matched against a StreamBuffer, and consumed bytes are removed before the
 * next match. The pattern also round-trips through Newtonsoft.Json as pattern text.
 */
using System.Text;
using Lantezo.Hardware.Models;
using Lantezo.Hardware.Models.FirIL.Values;
using Lantezo.Hardware.Models.StreamRegex;
using lanrefen.vm.v1_0_0;
using Newtonsoft.Json;
using Xunit;
using Regex = Lantezo.Hardware.Models.StreamRegex.StreamRegex;

public class LantezoHardwareModelsTests
{
    /// <summary>
    /// ASCII encoding maps each character to one byte, so byte counts equal string lengths.
    /// </summary>
    private static byte[] B(string s) => Encoding.ASCII.GetBytes(s);

    /// <summary>
    /// Wraps one byte chunk in a fresh StreamBuffer.
    /// </summary>
    private static StreamBuffer Buffer(string s)
    {
        var buffer = new StreamBuffer();
        buffer.Add(B(s));
        return buffer;
    }

    [Fact]
    public async System.Threading.Tasks.Task StreamRegex_matches_a_message_in_a_StreamBuffer_and_the_next_after_Remove()
    {
        // S:(OK|ERR)[!?].\n
        var or = new ElementOr { Capture = true };
        or.Add(new ElementLiteral { Value = B("OK") });
        or.Add(new ElementLiteral { Value = B("ERR") });
        var root = new ElementGroup();
        root.Add(new ElementLiteral { Value = B("S:") });
        root.Add(or);
        root.Add(new ElementByteSet { Value = B("!?") });
        root.Add(new ElementAnything());
        root.Add(new ElementLiteral { Value = B("\n") });
        var regex = new Regex { Root = root };

        // "S:O" could still grow into "S:OK", so the result is still possible rather than a
        // failure.
        Assert.Equal(MatchType.MatchStillPossible, regex.Match(Buffer("S:O")).MatchType);
        // The "." falls outside the byte set "!?", so no later byte can rescue this match.
        Assert.Equal(MatchType.MatchNotPossible, regex.Match(Buffer("S:OK.x\n")).MatchType);

        var buffer = Buffer("S:OK!x\nS:ERR?y\n");
        var match = regex.Match(buffer);
        Assert.Equal(MatchType.MatchFound, match.MatchType);
        // 7 bytes = "S:" 2 + "OK" 2 + "!" 1 + "x" 1 + newline 1; the second message is not
        // consumed.
        Assert.Equal(7, match.BytesConsumed);
        Assert.Equal(new[] { B("OK") }, match.Captures);

        // Removing the consumed bytes makes the buffer start at the second message.
        buffer.Remove(match.BytesConsumed);
        match = regex.Match(buffer);
        Assert.Equal(MatchType.MatchFound, match.MatchType);
        // 8 bytes = "S:" 2 + "ERR" 3 + "?" 1 + "y" 1 + newline 1.
        Assert.Equal(8, match.BytesConsumed);
        Assert.Equal(new[] { B("ERR") }, match.Captures);

        // Of two capturing alternatives that both match, only the longest one's capture is kept.
        var alternatives = new ElementOr();
        alternatives.Add(new ElementLiteral { Value = B("O"), Capture = true });
        alternatives.Add(new ElementLiteral { Value = B("OK"), Capture = true });
        Assert.Equal(new[] { B("OK") }, new Regex { Root = alternatives }.Match(Buffer("OK!")).Captures);

        // A repeated group that can match nothing ends instead of repeating in place: (?:a?)*b
        var optional = new ElementGroup { RepeatType = RepeatType.ZeroOrMore };
        optional.Add(new ElementLiteral { Value = B("a"), RepeatType = RepeatType.ZeroOrOne });
        var repeated = new ElementGroup();
        repeated.Add(optional);
        repeated.Add(new ElementLiteral { Value = B("b") });
        // The match runs on a worker task so that a loop that never ends fails the test after 5
        // seconds instead of hanging it.
        var ends = System.Threading.Tasks.Task.Run(() => new Regex { Root = repeated }.Match(Buffer("b")));
        // WhenAny returns the match task only if it finished before the delay did.
        Assert.Same(ends, await System.Threading.Tasks.Task.WhenAny(ends, System.Threading.Tasks.Task.Delay(5000)));
        Assert.Equal(MatchType.MatchFound, (await ends).MatchType);
    }

    [Fact]
    public void StreamRegex_json_round_trip_compiles_the_written_pattern()
    {
        var root = new ElementGroup();
        root.Add(new ElementLiteral { Value = B("T=") });
        root.Add(new ElementByteSet { Value = B("0123456789"), Capture = true, RepeatType = RepeatType.OneOrMore });
        root.Add(new ElementByteSet { Value = B("\t ") });
        root.Add(new ElementLiteral { Value = B("\r") });

        string json = JsonConvert.SerializeObject(new Regex { Root = root });
        // The digit set is written as \d, the tab-and-space set as \s, and the capture as
        // parentheses; JSON escaping doubles each backslash.
        Assert.Equal("\"T=(\\\\d)+\\\\s\\\\r\"", json);

        var read = JsonConvert.DeserializeObject<Regex>(json);
        // Reading the JSON rebuilds the elements, and ToString gives the same pattern.
        Assert.Equal(@"T=(\d)+\s\r", read.ToString());
        var match = read.Match(Buffer("T=42\t\r"));
        Assert.Equal(MatchType.MatchFound, match.MatchType);
        // 6 bytes = "T=" 2 + "42" 2 + tab 1 + carriage return 1.
        Assert.Equal(6, match.BytesConsumed);
        Assert.Equal(new[] { B("42") }, match.Captures);
    }

    [Fact]
    public void ToPrettyString_escapes_unprintable_bytes()
    {
        var bytes = new byte[] { (byte)'A', (byte)' ', 13, 10, 3, 2, 9, 0x7F, 0x00 };
        // CR, LF and tab become backslash escapes, bytes 3 and 2 become caret letters, and 0x7F
        // and 0 become hex.
        Assert.Equal(@"A \r\n^C^B\t\x7f\x00", bytes.ToPrettyString());
    }

    /// <summary>
    /// The converter writes the struct as a bare quoted GUID instead of an object with an AsString
    /// field.
    /// </summary>
    [JsonConverter(typeof(GuidIdJsonConverter<TestId>))]
    public struct TestId
    {
        public System.Guid AsString;
    }

    [Fact]
    public void GuidIdJsonConverter_round_trip()
    {
        var id = new TestId { AsString = System.Guid.NewGuid() };
        string json = JsonConvert.SerializeObject(id);
        Assert.Equal("\"" + id.AsString + "\"", json);
        Assert.Equal(id.AsString, JsonConvert.DeserializeObject<TestId>(json).AsString);
    }

    [Fact]
    public void Value_json_round_trip_by_token_type()
    {
        // Each Value subclass has its own JSON form; the reader picks the class from the token it
        // meets.
        var values = new List<Value>
        {
            new Integer { Value = 3 },
            new Lantezo.Hardware.Models.FirIL.Values.Double { Value = 2.5 },
            new Lantezo.Hardware.Models.FirIL.Values.String { Value = "a" },
            new Lookup { Type = Types.Double, Index = 1 },
        };
        string json = JsonConvert.SerializeObject(values);
        // Integer, Double and String become plain JSON tokens, and Lookup becomes an object whose
        // Type enum is written as a number.
        Assert.Equal("[3,2.5,\"a\",{\"Type\":1,\"Index\":1}]", json);

        var read = JsonConvert.DeserializeObject<List<Value>>(json);
        Assert.Equal(3, Assert.IsType<Integer>(read[0]).Value);
        Assert.Equal(2.5, Assert.IsType<Lantezo.Hardware.Models.FirIL.Values.Double>(read[1]).Value);
        Assert.Equal("a", Assert.IsType<Lantezo.Hardware.Models.FirIL.Values.String>(read[2]).Value);
        var lookup = Assert.IsType<Lookup>(read[3]);
        Assert.Equal(Types.Double, lookup.Type);
        Assert.Equal(1, lookup.Index);
    }

    [Fact]
    public async Task RequestList_DeRefAsync_needs_a_dereferencer()
    {
        var list = new MagazineRequestList { ComponentTypeList = new List<SdcMagazineRef>() };
        // With no dereferencer set, DeRefAsync throws ApplicationException.
        await Assert.ThrowsAsync<ApplicationException>(() => list.DeRefAsync());

        var magazines = new List<SdcMagazine>();
        // GenericDereferencer is static on the closed generic type, so it applies to every list of
        // this type pair.
        RequestList<SdcMagazineRef, SdcMagazine>.GenericDereferencer = l => Task.FromResult<IEnumerable<SdcMagazine>>(magazines);
        // The same list instance comes back, so DeRefAsync returns the dereferencer's result as it
        // is.
        Assert.Same(magazines, await list.DeRefAsync());
    }
}
