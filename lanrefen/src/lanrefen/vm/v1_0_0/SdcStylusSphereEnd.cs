using Newtonsoft.Json;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcStylusSphereEnd
    /// </summary>
    [JsonObject]
    public partial class SdcStylusSphereEnd : SdcStylusEnd, lanrefen.generated.IRefable
    {
        // ++++ Fields ++++
	    /// <summary>
        /// The unique business entity reference for this kind.
        /// </summary>
        [JsonIgnore]
		public virtual lanrefen.generated.SdcRef Ref {
		    get { 
		            return this.SdcStylusSphereEndRef; 
		          }
        }
		
        [JsonProperty("_id")]
        public SdcStylusSphereEndRef SdcStylusSphereEndRef {
            get; set;
        } = new SdcStylusSphereEndRef(); 

		/// <summary>
		/// The diameter of the sphere of the extension.
		/// </summary>
		[JsonProperty("diameter")]
		public double Diameter = 0;
		

        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcStylusSphereEnd()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcStylusSphereEnd"/> instance to copy.</param>
		public SdcStylusSphereEnd(SdcStylusSphereEnd source) 
            : base(source)
        {
			Diameter = source.Diameter;
						
        }

        // ++++ SdcElement implementation ++++
        public override object Clone() { return new SdcStylusSphereEnd(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.vm:StylusSphereEnd-1.0.0"; }
        }
    }
}
