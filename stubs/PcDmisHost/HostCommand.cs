// Stand-in for the measuring host application (not the host itself): a command of the part
// program. A Command object is a cursor on one entry of the program: Prev and Next move it. The
// fields that PutText, SetExpression and SetToggleString set are stored per field type and index
// and read back by GetText and get_GetToggleValue.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PCDLRN;

namespace PcDmisHost
{
    public class HostCommandEntry
    {
        public HostCommandEntry(HostCommands commands, OBTYPE type)
        {
            Commands = commands;
            Type = type;
        }

        public HostCommands Commands { get; }

        public OBTYPE Type { get; }

        public SortedDictionary<(ENUM_FIELD_TYPES Field, int Index), string> Fields { get; } = new SortedDictionary<(ENUM_FIELD_TYPES, int), string>();

        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        public List<string> Hits { get; } = new List<string>();

        public override string ToString()
        {
            var fields = Fields.Select(f => $"{f.Key.Field}[{f.Key.Index}]={f.Value}");
            var properties = Properties.Select(p => $"{p.Key}={p.Value}");
            // The program adds some commands by their type negated; such a type is written as -NAME.
            // A type that the enum lists under several names is written under the first.
            var value = Math.Abs((int)Type);
            var name = typeof(OBTYPE).GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(f => (int)f.GetValue(null) == value)?.Name ?? value.ToString();
            var type = ((int)Type < 0 ? "-" : "") + name;
            return string.Join(" ", new[] { type }.Concat(fields).Concat(properties).Concat(Hits));
        }
    }

    public class HostCommand : HostObject
    {
        public HostCommand(HostCommandEntry entry)
        {
            Entry = entry;
            Proxy = HostProxy.Wrap<Command>(this);
        }

        public static HostCommand Of(Command command) => (HostCommand)HostProxy.TargetOf(command);

        public HostCommandEntry Entry { get; private set; }

        public Command Proxy { get; }

        public override Dictionary<string, object> Properties => Entry.Properties;

        private List<HostCommandEntry> Entries => HostProxy.TargetOf(Entry.Commands.get_Parent()) is HostPartProgram program ? program.Entries : null;

        public OBTYPE get_Type() => Entry.Type;

        public Commands get_Parent() => ((HostPartProgram)HostProxy.TargetOf(Entry.Commands.get_Parent())).get_Commands();

        public FeatCmd get_FeatureCommand() => HostProxy.Wrap<FeatCmd>(new HostFeature(Entry));

        public DimensionCmd get_DimensionCommand() => HostProxy.Wrap<DimensionCmd>(this);

        public BasicScan get_BasicScanCommand() => HostProxy.Wrap<BasicScan>(this);

        public bool PutText(string value, ENUM_FIELD_TYPES field, int index)
        {
            Entry.Fields[(field, index)] = value;
            return true;
        }

        public bool PutTextEx(string value, ENUM_FIELD_TYPES field, int index, string content) => PutText(value, field, index);

        public bool SetExpression(string expression, ENUM_FIELD_TYPES field, int index) => PutText(expression, field, index);

        public string GetText(ENUM_FIELD_TYPES field, int index) => Entry.Fields.TryGetValue((field, index), out var value) ? value : "";

        public bool SetToggleString(int toggle, ENUM_FIELD_TYPES field, int index) => PutText(toggle.ToString(), field, index);

        public bool SetToggleStringEx(int toggle, ENUM_FIELD_TYPES field, int index, string content) => SetToggleString(toggle, field, index);

        public int get_GetToggleValue(ENUM_FIELD_TYPES field, int index) => int.TryParse(GetText(field, index), out var toggle) ? toggle : 0;

        public int get_GetDataTypeCount(ENUM_FIELD_TYPES field) => Entry.Fields.Keys.Count(key => key.Field == field);

        public bool Next() => Move(1);

        public bool Prev() => Move(-1);

        private bool Move(int step)
        {
            var next = Entries.ElementAtOrDefault(Entries.IndexOf(Entry) + step);
            if (next == null)
                return false;
            Entry = next;
            return true;
        }

        public void Remove() => Entries.Remove(Entry);

        public void GetUniqueID(ref int hiPart, ref int loPart)
        {
            // In this stub hiPart is always zero and loPart is the entry's hash code; the host
            // gives each command its own ID pair.
            hiPart = 0;
            loPart = Entry.GetHashCode();
        }
    }

    public class HostFeature : HostObject
    {
        private readonly HostCommandEntry entry;

        public HostFeature(HostCommandEntry entry)
        {
            this.entry = entry;
        }

        public override Dictionary<string, object> Properties => entry.Properties;

        public bool SetHit(int index, FHITDATA_TYPES type, FDATA_DATASET dataSet, double x, double y, double z)
        {
            // In this stub the hit is only recorded as a line of text on the entry; the real call
            // sets that hit's data on the feature.
            entry.Hits.Add($"HIT[{index}].{type}.{dataSet}={x},{y},{z}");
            return true;
        }

        public int get_NumHits() => entry.Hits.Select(hit => hit.Substring(0, hit.IndexOf('.'))).Distinct().Count();
    }
}
