using Newtonsoft.Json;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcAccessibleVolume
    /// </summary>
    [JsonObject]
    public partial class SdcAccessibleVolume : lanrefen.prd.v1_0_0.SdcBusinessEntity
    {
        // ++++ Fields ++++

		/// <summary>
		/// volume.  This is a required field.
		/// </summary>
		[JsonProperty("volume")]
		public lanrefen.mg.v1_0_0.SdcBox Volume = new lanrefen.mg.v1_0_0.SdcBox();
		

        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcAccessibleVolume()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcAccessibleVolume"/> instance to copy.</param>
		public SdcAccessibleVolume(SdcAccessibleVolume source) 
            : base(source)
        {
			Volume = (lanrefen.mg.v1_0_0.SdcBox)source.Volume.Clone();
        }

        // ++++ SdcElement implementation ++++
        public override object Clone() { return new SdcAccessibleVolume(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.vm:AccessibleVolume-1.0.0"; }
        }
    }
}
