using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

using lanrefen.generated;
using lanrefen.fs.v1_0_0;
using lanrefen.ws.av.v1_0_0;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// A concrete linear DRS workflow execution.
	/// </summary>

	[JsonObject]
	public class SdcDRSConcrete : SdcBase {

		/// <summary>
		/// Directory whose content files will be analyzed to collect details
		/// about the media and how to handle executions.
		/// </summary>
		[JsonProperty("testcase")]
		public SdcDirectoryRef Testcase = new SdcDirectoryRef();

		/// <summary>
		/// Directory in which results data will be stored.
		/// </summary>
		[JsonProperty("results")]
		public SdcDirectoryRef Results = new SdcDirectoryRef();

		/// <summary>
		/// Name of the session being recorded.
		/// </summary>
		[JsonProperty("sessionName")]
		public string SessionName = "";

		/// <summary>
		/// A map of command line arguments, keyed by name.
		/// </summary>
		[JsonProperty("cmdLineArgs")]
		public readonly Dictionary<String, SdcCmdLineArgs> CmdLineArgs = new Dictionary<String, SdcCmdLineArgs>();

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcDRSConcrete() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcDRSConcrete(SdcDRSConcrete source) : base(source) {
			// The testcase and results directory references are assigned directly rather than
			// rebuilt.
			Testcase = source.Testcase;
			Results = source.Results;
			SessionName = source.SessionName;
			// A new dictionary is built so that adding or removing arguments on the copy does not
			// affect the source's map.
			CmdLineArgs = source.CmdLineArgs.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		/// <summary>
		/// This methods returns a deep copy of a schema instance.
		/// </summary>
		virtual public Object Clone() { return (new SdcDRSConcrete(this)); }

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType { get => "lanrefen.wf:DRSConcrete-1.0.0"; }
	}

}
