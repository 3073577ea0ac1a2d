using Newtonsoft.Json;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcToolComponentEndReference
    /// </summary>
    [JsonObject]
    public partial class SdcToolComponentEndReference : lanrefen.prd.v1_0_0.SdcBusinessEntity
    {
        // ++++ Fields ++++

		/// <summary>
		/// Reference to a toolComponentEnd.  This is a required field.
		/// </summary>
		[JsonProperty("reference")]
		public SdcToolComponentEndRef Reference = new SdcToolComponentEndRef();
		

        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcToolComponentEndReference()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcToolComponentEndReference"/> instance to copy.</param>
		public SdcToolComponentEndReference(SdcToolComponentEndReference source) 
            : base(source)
        {
			Reference = source.Reference;
        }

        // ++++ SdcElement implementation ++++
        public override object Clone() { return new SdcToolComponentEndReference(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.vm:ToolComponentEndReference-1.0.0"; }
        }
    }
}
