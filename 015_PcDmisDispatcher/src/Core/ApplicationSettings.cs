using System.IO;

namespace CruiserToPcDMis.Core
{
    /// <summary>
    /// Settings of the converter, held in memory for the run. WriteApplicationInfo keeps them in a
    /// plain Name=Value file under the user's local application data.
    /// </summary>
    public static class ApplicationSettings
    {
        public static bool ClientAsSoonAsPossible { get; set; }
        public static bool ClientAutoClose { get; set; }
        public static string PcDmisExecutablePathFolder { get; set; }
        public static string ActiveConfigurationPathFolder { get; set; }

        private static string ApplicationInfoFile =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MetILConverter", "ApplicationInfo.txt");

        public static void WriteApplicationInfo()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ApplicationInfoFile));
            File.WriteAllLines(ApplicationInfoFile, new[]
            {
                $"{nameof(ClientAsSoonAsPossible)}={ClientAsSoonAsPossible}",
                $"{nameof(ClientAutoClose)}={ClientAutoClose}",
                $"{nameof(PcDmisExecutablePathFolder)}={PcDmisExecutablePathFolder}",
                $"{nameof(ActiveConfigurationPathFolder)}={ActiveConfigurationPathFolder}"
            });
        }
    }
}
