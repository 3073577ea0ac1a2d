using Newtonsoft.Json;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcStylusDiskEnd
    /// </summary>
    [JsonObject]
    public partial class SdcStylusDiskEnd : SdcStylusEnd, lanrefen.generated.IRefable
    {
        // ++++ Fields ++++
	    /// <summary>
        /// The unique business entity reference for this kind.
        /// </summary>
        [JsonIgnore]
		public virtual lanrefen.generated.SdcRef Ref {
		    get { 
		            return this.SdcStylusDiskEndRef; 
		          }
        }
		
        [JsonProperty("_id")]
        public SdcStylusDiskEndRef SdcStylusDiskEndRef {
            get; set;
        } = new SdcStylusDiskEndRef(); 

		/// <summary>
		/// The diameter of the disk of the extension.  This is a required field.
		/// </summary>
		[JsonProperty("diameter")]
		public double Diameter = 0;
		

		/// <summary>
		/// The thickness of the disk of the extension.  This is a required field.
		/// </summary>
		[JsonProperty("thickness")]
		public double Thickness = 0;
		

        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcStylusDiskEnd()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcStylusDiskEnd"/> instance to copy.</param>
		public SdcStylusDiskEnd(SdcStylusDiskEnd source) 
            : base(source)
        {
			Diameter = source.Diameter;
						
			Thickness = source.Thickness;
						
        }

        // ++++ SdcElement implementation ++++
        public override object Clone() { return new SdcStylusDiskEnd(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.vm:StylusDiskEnd-1.0.0"; }
        }
    }
}
