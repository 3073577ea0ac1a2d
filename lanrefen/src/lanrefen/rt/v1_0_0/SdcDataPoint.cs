/*
 * Describes one data point: a label, a unit, free-form hints, details, a data set and a kind from
 * SdcEnum_Type__SdcDataPoint, which defaults to Field. The source constructor copies Name through
 * SdcDataObject. It then gives the copy its own hint list and its own clones of Details, Unit and
 * DataSet, keeping null wherever the source has null.
 */
namespace lanrefen.rt.v1_0_0
{
	using System.Collections.Generic;
	using System.Linq;
	using Newtonsoft.Json;


	[JsonObject]
	public class SdcDataPoint : SdcDataObject
	{
		[JsonProperty("label")]
		public      string                   Label = "";

		[JsonProperty("unit")]
		public      lanrefen.uq.v1_0_0.SdcReference Unit = null;

		[JsonProperty("hints")]
		public readonly List<string>         Hints = new List<string>();

		[JsonProperty("details")]
		public      SdcDetailsAbstract       Details = null;

		[JsonProperty("dataSet")]
		public      lanrefen.ds.v1_0_0.SdcAbstract  DataSet = null;

		[JsonProperty("type")]
		public                      SdcEnum_Type__SdcDataPoint Type = SdcEnum_Type__SdcDataPoint.Field;


		// Default Constructor
		public                                SdcDataPoint()
		{
		}

		// Source Constructor
		public                                SdcDataPoint(SdcDataPoint source): base (source)
		{
			Label                = source.Label;
			// Strings cannot be changed, so the copied hint list is fully independent of the
			// source's list.
			Hints                = source.Hints.ToList();
			// Details has the abstract type SdcDetailsAbstract, so Clone dispatches on the runtime
			// type: an SdcDetailsAugmented is copied as an SdcDetailsAugmented, and an
			// SdcDetailsReference as an SdcDetailsReference.
			Details              = source.Details                             != null ? (SdcDetailsAbstract)source.Details.Clone() : null;
			Unit                 = source.Unit                                != null ? (lanrefen.uq.v1_0_0.SdcReference)source.Unit.Clone() : null;
			DataSet              = source.DataSet                             != null ? (lanrefen.ds.v1_0_0.SdcAbstract)source.DataSet.Clone() : null;
			Type                 = source.Type;
		}


		// Clone (Polymorphic Copy)
		public override       object          Clone() { return new SdcDataPoint(this); }

		protected override string SdcJsonType { get { return "lanrefen.rt:DataPoint-1.0.0"; } }
	}
}
