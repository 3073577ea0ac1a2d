/*
 * Holds a labelled table whose columns are SdcDataPoint objects, with an optional index dimension.
 * Copying clones Index but does not clone the columns.
 */
namespace lanrefen.rt.v1_0_0
{
	using System.Collections.Generic;
	using System.Linq;
	using Newtonsoft.Json;


	[JsonObject]
	public class SdcDataFrame : SdcDataObject
	{
		[JsonProperty("label")]
		public      string                    Label = "";

		[JsonProperty("index")]
		public      SdcDimension              Index = null;

		[JsonProperty("columns")]
		public readonly List<SdcDataPoint>    Columns = new List<SdcDataPoint>();


		// Default Constructor
		public                                SdcDataFrame()
		{
		}

		// Source Constructor
		public                                SdcDataFrame(SdcDataFrame source): base (source)
		{
			Label                = source.Label;
			Index                = source.Index                               != null ? (SdcDimension)source.Index.Clone() : null;
			// ToList gives the copy its own list, so adding or removing columns stays local, but
			// both frames share the same SdcDataPoint instances. The empty list from the field
			// initializer is replaced here.
			Columns              = source.Columns.ToList();
		}


		// Clone (Polymorphic Copy)
		public override       object          Clone() { return new SdcDataFrame(this); }

		protected override string SdcJsonType { get { return "lanrefen.rt:DataFrame-1.0.0"; } }
	}
}
