using Newtonsoft.Json;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcFixture
    /// </summary>
    [JsonObject]
    public partial class SdcFixture : SdcAbstractHardware, lanrefen.generated.IRefable
    {
        // ++++ Fields ++++
	    /// <summary>
        /// The unique business entity reference for this kind.
        /// </summary>
        [JsonIgnore]
		public virtual lanrefen.generated.SdcRef Ref {
		    get { 
		            return this.SdcFixtureRef; 
		          }
        }
		
        [JsonProperty("_id")]
        public SdcFixtureRef SdcFixtureRef {
            get; set;
        } = new SdcFixtureRef(); 

		/// <summary>
		/// The type of hold.  This is a required field.
		/// </summary>
		[JsonProperty("holdType")]
		public SdcEnum_HoldType__SdcFixture HoldType = 0;
		

		/// <summary>
		/// The check type.  This is a required field.
		/// </summary>
		[JsonProperty("fixtureCheckType")]
		public SdcEnum_FixtureCheckType__SdcFixture FixtureCheckType = 0;
		

		/// <summary>
		/// The distance from the datum reference to the fixing feature for example hole or slot.
		/// </summary>
		[JsonProperty("clampDistance")]
		public lanrefen.st.v1_0_0.SdcLength ClampDistance = new lanrefen.st.v1_0_0.SdcLength();
		

		/// <summary>
		/// True if the fixture has advanced automatic adjustments like linear actuators.
		/// </summary>
		[JsonProperty("automaticMode")]
		public bool AutomaticMode = false;
		

        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcFixture()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcFixture"/> instance to copy.</param>
		public SdcFixture(SdcFixture source) 
            : base(source)
        {
			HoldType = source.HoldType;
						
			FixtureCheckType = source.FixtureCheckType;
						
			ClampDistance = (lanrefen.st.v1_0_0.SdcLength)source.ClampDistance.Clone();
			
			AutomaticMode = source.AutomaticMode;
						
        }

        // ++++ SdcElement implementation ++++
        public override object Clone() { return new SdcFixture(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.vm:Fixture-1.0.0"; }
        }
    }
}
