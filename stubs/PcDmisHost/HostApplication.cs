// Stand-in for the measuring host application (not the host itself): the application object,
// started in this process. Its registry is a table in memory that outlives each start, as the
// machine's registry outlives the application.
using System;
using System.Collections.Generic;
using System.IO;
using PCDLRN;

namespace PcDmisHost
{
    public class HostApplication : HostObject
    {
        public static readonly Dictionary<string, object> Registry = new Dictionary<string, object>();

        /// <summary>The application that runs in this process, or null before a start and after Quit.</summary>
        public static HostApplication Running { get; private set; }

        public Application Proxy { get; }

        public HostPartProgram Active { get; private set; }

        public int MajorVersion { get; set; } = 2023;

        public int MinorVersion { get; set; } = 1;

        private readonly PartPrograms partPrograms;

        private HostApplication()
        {
            Proxy = HostProxy.Wrap<Application>(this);
            partPrograms = HostProxy.Wrap<PartPrograms>(new HostPartPrograms(this));
        }

        public static Application Start()
        {
            Running = new HostApplication();
            return Running.Proxy;
        }

        public PartProgram get_ActivePartProgram() => Active?.Proxy;

        public PartPrograms get_PartPrograms() => partPrograms;

        /// <summary>
        /// In this stub this gives the base directory of the current process, not the folder the
        /// host application is installed in.
        /// </summary>
        public string get_Path() => AppDomain.CurrentDomain.BaseDirectory;

        public string get_CurrentUserDirectory() => Path.GetTempPath();

        public Enum_Language_Type get_CurrentLanguage() => Enum_Language_Type.PCDLanguage_English;

        public void Quit()
        {
            Active = null;
            if (Running == this)
                Running = null;
        }

        /// <summary>
        /// In this stub this returns true at once, whatever the timeout; the real application waits
        /// up to that many seconds until it is ready.
        /// </summary>
        public bool WaitUntilReady(int timeOutInSeconds) => true;

        public bool GetRegistryBool(string section, string entry, bool defaultValue) => (bool)Read(section, entry, defaultValue);

        public int GetRegistryInt(string section, string entry, int defaultValue) => (int)Read(section, entry, defaultValue);

        public string GetRegistryString(string section, string entry, string defaultValue) => (string)Read(section, entry, defaultValue);

        public bool WriteRegistryBool(string section, string entry, bool value, bool setVariable) => Write(section, entry, value);

        public bool WriteRegistryInt(string section, string entry, int value, bool setVariable) => Write(section, entry, value);

        public bool WriteRegistryString(string section, string entry, string value, bool setVariable) => Write(section, entry, value);

        private static object Read(string section, string entry, object defaultValue)
        {
            return Registry.TryGetValue(section + "\\" + entry, out var value) ? value : defaultValue;
        }

        private static bool Write(string section, string entry, object value)
        {
            Registry[section + "\\" + entry] = value;
            return true;
        }

        internal void Activate(HostPartProgram program) => Active = program;
    }

    public class HostPartPrograms : HostObject
    {
        private readonly HostApplication application;

        public HostPartPrograms(HostApplication application)
        {
            this.application = application;
        }

        /// <summary>
        /// The machine and probeFile arguments are ignored in this stub, and no file is opened or
        /// created; the real call sets up the new program with that machine and probe file.
        /// </summary>
        public PartProgram Add(string name, UNITTYPE units, string machine, string probeFile)
        {
            var program = new HostPartProgram(application, name, units);
            application.Activate(program);
            return program.Proxy;
        }

        public void CloseAll() => application.Activate(null);
    }
}
