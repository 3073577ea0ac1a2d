/*
 * Command-line entry point. It checks its three arguments, reads both JSON documents, and drives a
 * MainDispatcher through probe setup, part program creation, import and save. It returns 0 on
 * success, 1 when the import fails and 2 on bad arguments.
 */
using System;
using System.IO;
using System.Linq;
using JsonConverterFromStream;

namespace PcDmisDispatcher
{
    /// <summary>
    /// The program's start: converts a MetIL document and an analysis document into a part program
    /// of the measuring host application and saves it.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // The output path need not exist; only the two input files are checked.
            if (args.Length != 3 || !File.Exists(args[0]) || !File.Exists(args[1]))
            {
                Console.Error.WriteLine("usage: PcDmisDispatcher <metil.json> <analysis.json> <part program to write>");
                return 2;
            }

            var metilJson = File.ReadAllText(args[0]);
            var analysisJson = File.ReadAllText(args[1]);
            var partProgram = Path.GetFullPath(args[2]);

            using (var dispatcher = new MainDispatcher(new DirectoryInfo(Path.GetDirectoryName(partProgram))))
            {
                // The first probe named in the MetIL runtime estimates is loaded. If the
                // conversion gives null or the list is empty, null is passed.
                dispatcher.InitProbe(ConverterFromJson.ConvertToMetilObject(metilJson)?.RuntimeEstimates.Probes.FirstOrDefault()?.Name);
                dispatcher.InitializePcDmisPartProgram(partProgram, false);
                var imported = dispatcher.ImportFromFile(Path.GetFileName(partProgram), metilJson, analysisJson);
                // The part program is saved whether or not the import succeeded.
                dispatcher.SaveAndQuitPartProgram();
                Console.WriteLine(imported ? "Imported into " + partProgram : "Import failed; see the trace file in " + Path.GetDirectoryName(partProgram));
                return imported ? 0 : 1;
            }
        }
    }
}
