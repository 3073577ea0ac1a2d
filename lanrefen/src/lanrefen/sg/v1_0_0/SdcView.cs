/*
 * A view placed relative to a reference frame, given by a position, a direction and an up vector,
 * each an SdcVector3. It is a business entity, and copying clones all three vectors so the copy
 * can be moved without moving the source.
 */
namespace lanrefen.sg.v1_0_0
{
	using Newtonsoft.Json;
	using lanrefen.mt.v1_0_0;


	[JsonObject]
	public class SdcView : lanrefen.prd.v1_0_0.SdcBusinessEntity
	{
		[JsonProperty("relativePosition")]
		public SdcVector3                     RelativePosition = new SdcVector3();

		[JsonProperty("relativeDirection")]
		public SdcVector3                     RelativeDirection = new SdcVector3();

		[JsonProperty("relativeUpVector")]
		public SdcVector3                     RelativeUpVector = new SdcVector3();


		// Default Constructor
		public                                SdcView()
		{
		}

		// Source Constructor
		public                                SdcView(SdcView source): base (source)
		{
			// The vectors are cloned without a null check, so each of them must be non-null in the
			// source, or this constructor throws NullReferenceException.
			RelativePosition     = (SdcVector3)source.RelativePosition.Clone();
			RelativeDirection    = (SdcVector3)source.RelativeDirection.Clone();
			RelativeUpVector     = (SdcVector3)source.RelativeUpVector.Clone();
		}


		// Clone (Polymorphic Copy)
		public override       object          Clone() { return new SdcView(this); }

		protected override string SdcJsonType { get { return "lanrefen.sg:View-1.0.0"; } }
	}
}
