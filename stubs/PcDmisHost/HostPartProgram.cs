// Stand-in for the measuring host application (not the host itself): a part program kept in
// memory. Commands.Add puts a command after the insertion point; Save writes the program as plain
// text, one line per command with its type and its fields, to the path it was created with.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PCDLRN;

namespace PcDmisHost
{
    public class HostPartProgram : HostObject
    {
        private readonly HostApplication application;
        private readonly string path;
        private readonly Commands commands;
        private readonly EditWindow editWindow = HostProxy.Wrap<EditWindow>(new HostEditWindow());

        public PartProgram Proxy { get; }

        public List<HostCommandEntry> Entries { get; } = new List<HostCommandEntry>();

        public UNITTYPE Units { get; set; }

        public GDTTYPE GDTStandard { get; set; } = GDTTYPE.PCDLRN_GDTTYPE_ASME;

        public int ProgramVersionSchema { get; set; }

        public HostPartProgram(HostApplication application, string path, UNITTYPE units)
        {
            this.application = application;
            this.path = path;
            Units = units;
            Proxy = HostProxy.Wrap<PartProgram>(this);
            commands = HostProxy.Wrap<Commands>(new HostCommands(this));
        }

        public Commands get_Commands() => commands;

        public EditWindow get_EditWindow() => editWindow;

        public bool Save()
        {
            // In this stub Save writes plain text, one line per command, where the real call saves
            // the program in the host's own part program file format.
            File.WriteAllLines(path, Entries.Select(entry => entry.ToString()));
            return true;
        }

        public bool Quit()
        {
            Close();
            return true;
        }

        public void Close()
        {
            if (application.Active == this)
                application.Activate(null);
        }

        /// <summary>
        /// This body is empty in this stub; the real call refreshes the part program's display.
        /// </summary>
        public void RefreshPart()
        {
        }
    }

    public class HostEditWindow : HostObject
    {
        /// <summary>
        /// This body is empty in this stub, as is CommandMode's; the real calls switch the edit
        /// window's view.
        /// </summary>
        public void SummaryMode()
        {
        }

        public void CommandMode()
        {
        }
    }

    public class HostCommands : HostObject
    {
        private readonly HostPartProgram program;
        private HostCommandEntry insertionPoint;
        private int created;

        public HostCommands(HostPartProgram program)
        {
            this.program = program;
        }

        private List<HostCommandEntry> Entries => program.Entries;

        public int get_Count() => Entries.Count;

        public PartProgram get_Parent() => program.Proxy;

        public Command get_LastCommand() => Entries.Count == 0 ? null : new HostCommand(Entries.Last()).Proxy;

        public Command Add(OBTYPE type, bool autoPosition)
        {
            var entry = new HostCommandEntry(this, type);
            // The host names each new command; the program may rename it through ID.
            entry.Properties["ID"] = "CMD" + (++created);
            Entries.Insert(insertionPoint == null ? Entries.Count : Entries.IndexOf(insertionPoint) + 1, entry);
            insertionPoint = entry;
            return new HostCommand(entry).Proxy;
        }

        public Command Item(object nameOrNumber)
        {
            var entry = nameOrNumber is int number ? Entries.ElementAtOrDefault(number - 1) : Entries.FirstOrDefault(e => Equals(e.Properties.TryGetValue("ID", out var id) ? id : null, nameOrNumber));
            return entry == null ? null : new HostCommand(entry).Proxy;
        }

        public bool InsertionPointAfter(Command command) => SetCurrentCommand(command);

        public bool SetCurrentCommand(Command command)
        {
            insertionPoint = command == null ? null : HostCommand.Of(command).Entry;
            return true;
        }
    }
}
