using Newtonsoft.Json;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcStylusEnd
    /// </summary>
    [JsonObject]
    public abstract partial class SdcStylusEnd : SdcToolComponentEnd
    {
		/// <summary>
		/// The offset in the local X and Y towards the end of the extension for the TCP to come.
		/// </summary>
		[JsonProperty("shapeOffset")]
		public lanrefen.mt.v1_0_0.SdcVector3 ShapeOffset = new lanrefen.mt.v1_0_0.SdcVector3();
		
        /// <summary>
		/// The XYZ vector of the resulting local v3.AxisZ at the TCP at the time of measurement.
		/// </summary>
		[JsonProperty("shankDirection")]
		public lanrefen.mt.v1_0_0.SdcVector3 ShankDirection = new lanrefen.mt.v1_0_0.SdcVector3();
		
        
	    protected override string SdcJsonType
        {
            get { return "lanrefen.vm:StylusEnd-1.0.0"; }
        }

		/// <summary>
		/// Default constructor.
		/// </summary>
		public SdcStylusEnd()
		{
		}

		/// <summary>
		/// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcStylusEnd"/> instance to copy.</param>
		public SdcStylusEnd(SdcStylusEnd source) 
            : base(source)
        {
			ShapeOffset = (lanrefen.mt.v1_0_0.SdcVector3)source.ShapeOffset.Clone();
			
			ShankDirection = (lanrefen.mt.v1_0_0.SdcVector3)source.ShankDirection.Clone();
			
        }

    }
}
