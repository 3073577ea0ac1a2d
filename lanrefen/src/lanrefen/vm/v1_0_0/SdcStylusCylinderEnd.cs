using Newtonsoft.Json;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcStylusCylinderEnd
    /// </summary>
    [JsonObject]
    public partial class SdcStylusCylinderEnd : SdcStylusEnd, lanrefen.generated.IRefable
    {
        // ++++ Fields ++++
	    /// <summary>
        /// The unique business entity reference for this kind.
        /// </summary>
        [JsonIgnore]
		public virtual lanrefen.generated.SdcRef Ref {
		    get { 
		            return this.SdcStylusCylinderEndRef; 
		          }
        }
		
        [JsonProperty("_id")]
        public SdcStylusCylinderEndRef SdcStylusCylinderEndRef {
            get; set;
        } = new SdcStylusCylinderEndRef(); 

		/// <summary>
		/// The diameter of the cylinder of the extension.  This is a required field.
		/// </summary>
		[JsonProperty("diameter")]
		public double Diameter = 0;
		

		/// <summary>
		/// The length of the cylinder of the extension.  This is a required field.
		/// </summary>
		[JsonProperty("length")]
		public double Length = 0;
		

        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcStylusCylinderEnd()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcStylusCylinderEnd"/> instance to copy.</param>
		public SdcStylusCylinderEnd(SdcStylusCylinderEnd source) 
            : base(source)
        {
			Diameter = source.Diameter;
						
			Length = source.Length;
						
        }

        // ++++ SdcElement implementation ++++
        public override object Clone() { return new SdcStylusCylinderEnd(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.vm:StylusCylinderEnd-1.0.0"; }
        }
    }
}
