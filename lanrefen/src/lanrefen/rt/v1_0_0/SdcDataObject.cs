/*
 * Abstract base for named data objects: it keeps Name, copies it in the source constructor, and
 * makes each subclass provide Clone.
 */
namespace lanrefen.rt.v1_0_0
{
	using Newtonsoft.Json;
	using lanrefen.generated;


	[JsonObject]
	public abstract class SdcDataObject : SdcBase
	{
		/// <summary>
		/// Because Clone is abstract, calling it on an SdcDataObject variable runs the override of
		/// the runtime type; for example, an SdcDataFrame returns a new SdcDataFrame.
		/// </summary>
		public          abstract object          Clone();


		[JsonProperty("name")]
		public      string                       Name = "";


		// Default Constructor
		public                                SdcDataObject()
		{
		}

		// Source Constructor
		public                                SdcDataObject(SdcDataObject source): base (source)
		{
			Name                 = source.Name;
		}


		protected override string SdcJsonType { get { return "lanrefen.rt:DataObject-1.0.0"; } }
	}
}
