using Newtonsoft.Json;

namespace lanrefen.st.v1_0_0
{
    /// <summary>
    /// Kind of SdcAngle
    /// </summary>
    /// <remarks>
    /// Angle is represented with a decimal value with 3 digits of precision, and its unit defined in a string format.
    /// </remarks>
    [JsonObject]
    public partial class SdcAngle : lanrefen.rt.v1_0_0.SdcSimpleMeasureAbstract
    {
        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcAngle()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcAngle"/> instance to copy.</param>
		public SdcAngle(SdcAngle source) 
            : base(source)
        {
        }

        // ++++ SdcElement implementation ++++
        public override object Clone() { return new SdcAngle(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.st:Angle-1.0.0"; }
        }
    }
}
