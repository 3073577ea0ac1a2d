/*
 * Holds a named quantity with notes and a list of layouts, as one concrete kind of
 * SdcDetailsAbstract. Copying clones Quantity and makes a new layout list.
 */
namespace lanrefen.rt.v1_0_0
{
	using System.Collections.Generic;
	using System.Linq;
	using Newtonsoft.Json;
	using lanrefen.uq.v1_0_0;


	[JsonObject]
	public class SdcDetails: SdcDetailsAbstract
	{
		[JsonProperty("name")]
		public      string                       Name = "";

		[JsonProperty("quantity")]
		public      SdcExpression	               Quantity = null;

		[JsonProperty("notes")]
		public      string                       Notes = "";

		[JsonProperty("layout")]
		public readonly List<SdcLayoutAbstract>  Layout = new List<SdcLayoutAbstract>();


		// Default Constructor
		public                            SdcDetails()
		{
		}

		// Source Constructor
		public                            SdcDetails(SdcDetails source): base (source)
		{
			Name                 = source.Name;
			// A null Quantity stays null; otherwise the copy owns its own SdcExpression clone.
			Quantity             = source.Quantity != null ? (SdcExpression)source.Quantity.Clone() : null;
			Notes                = source.Notes;
			// The copy gets its own list, but the layout entries in it are carried over from the
			// source, not cloned.
			Layout               = source.Layout.ToList();
		}


		// Clone (Polymorphic Copy)
		public override       object                 Clone() { return new SdcDetails(this); }

		protected override string SdcJsonType { get { return "lanrefen.rt:Details-1.0.0"; } }
	}
}
