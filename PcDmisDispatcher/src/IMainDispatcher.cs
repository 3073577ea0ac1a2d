/*
 * Declares the operations for driving PC-DMIS from this program. These cover opening a part
 * program, optionally by deployment name and visibility, and choosing a probe from a named list.
 * They also cover importing Metil and analysis streams, appending elements as commands to the end
 * of the measurement routine, and saving or quitting.
 */
using System.Collections.Generic;
using System.IO;

using JsonConverterFromStream;

using PcDmisDispatcher.Alignments;
using PcDmisDispatcher.BaseTable;
using PcDmisDispatcher.Comments;
using PcDmisDispatcher.Datums;
using PcDmisDispatcher.Dimensions;
using PcDmisDispatcher.Documentation;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.GDnT;
using PcDmisDispatcher.HitTargets;
using PcDmisDispatcher.Interfaces;
using PcDmisDispatcher.Measurements;
using PcDmisDispatcher.Misc;
using PcDmisDispatcher.Probes;
using PcDmisDispatcher.SharedUtilities;
using PcDmisDispatcher.Tables;
using PcDmisDispatcher.Tolerances;
using PcDmisDispatcher.Transformations;
using PcDmisDispatcher.VirtualGages;

using PCDLRN;

namespace PcDmisDispatcher
{
	public interface IMainDispatcher
	{
		string DeploymentFileName { get; set; }
		string Probe { get; set; }
		Dictionary<string, string> ProbeList { get; set; }
		DirectoryInfo RootDir { get; set; }
		CommonSharedUtilities Utilities { get; set; }

		bool DispatchingInProgress { get; set; }


		/// <summary>
		/// The single-element overload returns the PC-DMIS Command it creates. The list overload
		/// returns nothing and takes a format string for status messages.
		/// </summary>
		public Command AddToTheEndOfMeasurementRoutine(Element command);

		public void AddToTheEndOfMeasurementRoutine(List<Element> commands,
			                                            string statusMessageFormat);

		public void Dispose();

		/// <summary>
		/// The three import methods differ in their inputs. Two take a file name with Metil and
		/// analysis streams, and one takes an already built AnalysisDocument with an analysis
		/// stream.
		/// </summary>
		public bool ImportFromFile(string fileName, string metilStream, string analysisStream);

		public bool ImportAnalysisFromFile(Cruiser.Metrology.Models.Analysis.AnalysisDocument analysisDocument, string analysisStream);

		public bool ImportMetilAndAnalysisFromFile(string fileName, string metilStream, string analysisStream);

		public bool InitializePcDmisPartProgram(bool isVisible);

		/// <summary>
		/// This overload also takes a deployment name, while the one above takes only the
		/// visibility flag.
		/// </summary>
		public bool InitializePcDmisPartProgram(string deployName, bool isVisible);

		public bool InitProbe(string probeName);

		public void QuitApplication();

		public void QuitPartProgram();

		/// <summary>
		/// This saves the part program before quitting it, which QuitPartProgram alone is not
		/// declared to do.
		/// </summary>
		public void SaveAndQuitPartProgram();

	}
}
