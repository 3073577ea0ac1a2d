/*
 * Holds four converter settings in static properties, loaded once on first use of the class from a
 * Name=Value file under local application data; WriteApplicationInfo overwrites that file with the
 * current values, and changes made through the setters stay in memory until then.
 */
using System.IO;

namespace CruiserToPcDMis.Core
{
    /// <summary>
    /// Settings of the converter, read at start from a plain Name=Value file under the user's local
    /// application data; WriteApplicationInfo keeps them there.
    /// </summary>
    public static class ApplicationSettings
    {
        static ApplicationSettings()
        {
            // With no file, both flags stay false and both folders stay null.
            if (!File.Exists(ApplicationInfoFile))
                return;
            // Splitting at the first '=' only lets a value hold '=': "A=b=c" gives key A and value
            // b=c. Lines with no '=' are skipped, and a name given twice makes ToDictionary throw.
            var values = File.ReadAllLines(ApplicationInfoFile).Select(line => line.Split(new[] { '=' }, 2)).Where(pair => pair.Length == 2)
                .ToDictionary(pair => pair[0], pair => pair[1]);
            // A missing entry gives false. A present one must be a value bool.Parse accepts, such
            // as True or false, or the static constructor fails.
            ClientAsSoonAsPossible = values.TryGetValue(nameof(ClientAsSoonAsPossible), out var value) && bool.Parse(value);
            ClientAutoClose = values.TryGetValue(nameof(ClientAutoClose), out value) && bool.Parse(value);
            values.TryGetValue(nameof(PcDmisExecutablePathFolder), out value);
            PcDmisExecutablePathFolder = value;
            values.TryGetValue(nameof(ActiveConfigurationPathFolder), out value);
            ActiveConfigurationPathFolder = value;
        }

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
