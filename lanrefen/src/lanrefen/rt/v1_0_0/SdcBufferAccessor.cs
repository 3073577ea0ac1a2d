/*
 * Describes an accessor over a file buffer: a buffer reference, a component type, a count and a
 * type string, all mapped to JSON by Newtonsoft.Json. The source constructor copies the four
 * fields one by one, and the virtual Clone goes through that constructor.
 */
namespace lanrefen.rt.v1_0_0
{
	using Newtonsoft.Json;
	using lanrefen.fs.v1_0_0;
	using lanrefen.generated;


	[JsonObject]
	public class SdcBufferAccessor : SdcBase
	{
		[JsonProperty("buffer")]
		public      lanrefen.fs.v1_0_0.SdcFileRef                     Buffer = new SdcFileRef();

		[JsonProperty("componentType")]
		public      SdcEnum_ComponentType__SdcBufferAccessor      ComponentType = SdcEnum_ComponentType__SdcBufferAccessor.Float;

		[JsonProperty("count")]
		public      long                                          Count = 0;

		[JsonProperty("type")]
		public                      string                        Type = null;


		// Default Constructor
		public                                SdcBufferAccessor()
		{
		}

		// Source Constructor
		public                                SdcBufferAccessor(SdcBufferAccessor source): base (source)
		{
			// Buffer is assigned, not cloned, so the copy and the source hold the same reference
			// object; the other three fields are an enum, a long and a string, none of which can
			// be changed through the source.
			Buffer               = source.Buffer;
			ComponentType        = source.ComponentType;
			Count                = source.Count;
			Type                 = source.Type;
		}


		// Clone (Polymorphic Copy)
		public          virtual          object          Clone() { return new SdcBufferAccessor(this); }

		protected override string SdcJsonType { get { return "lanrefen.rt:BufferAccessor-1.0.0"; } }
	}
}
