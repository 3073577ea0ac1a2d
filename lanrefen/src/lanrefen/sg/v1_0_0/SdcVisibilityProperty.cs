/*
 * A property that holds only whether something is visible, false by default. The source
 * constructor copies the flag, and Clone returns a new SdcVisibilityProperty through that
 * constructor.
 */
namespace lanrefen.sg.v1_0_0
{
	using Newtonsoft.Json;


	[JsonObject]
	public class SdcVisibilityProperty : SdcProperty
	{
		[JsonProperty("visible")]
		public                      bool              Visible = false;


		// Default Constructor
		public                                SdcVisibilityProperty()
		{
		}

		// Source Constructor
		public                                SdcVisibilityProperty(SdcVisibilityProperty source): base (source)
		{
			Visible              = source.Visible;
		}


		// Clone (Polymorphic Copy)
		public override       object          Clone() { return new SdcVisibilityProperty(this); }

		protected override string SdcJsonType { get { return "lanrefen.sg:VisibilityProperty-1.0.0"; } }
	}
}
