/*
 * Pairs a set reference with an extensible flag. The source constructor reuses the same set
 * reference object and copies the flag value, and the virtual Clone goes through that constructor.
 */
namespace lanrefen.rt.v1_0_0
{
	using Newtonsoft.Json;
	using lanrefen.generated;


	[JsonObject]
	public class SdcDimension : SdcBase
	{
		[JsonProperty("set")]
		public      SdcSetAbstractRef                  Set = new SdcSetAbstractRef();

		/// <summary>
		/// The flag is nullable, so besides the default false it can hold true or null, and readers
		/// must handle all three states.
		/// </summary>
		[JsonProperty("extensible")]
		public      bool?                              Extensible = false;


		// Default Constructor
		public                                SdcDimension()
		{
		}

		// Source Constructor
		public                                SdcDimension(SdcDimension source): base (source)
		{
			Set                  = source.Set;
			Extensible           = source.Extensible;
		}


		// Clone (Polymorphic Copy)
		public          virtual          object          Clone() { return new SdcDimension(this); }

		protected override string SdcJsonType { get { return "lanrefen.rt:Dimension-1.0.0"; } }
	}
}
