using Newtonsoft.Json;

namespace lanrefen.st.v1_0_0
{
    /// <summary>
    /// Kind of SdcLength3
    /// </summary>
    /// <remarks>
    /// Length3 is represented with a three decimal values with 3 digits of precision, and its unit defined in a string format.
    /// </remarks>
    [JsonObject]
    public partial class SdcLength3 : lanrefen.rt.v1_0_0.SdcSimpleMeasures3Abstract
    {
        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcLength3()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcLength3"/> instance to copy.</param>
		public SdcLength3(SdcLength3 source) 
            : base(source)
        {
        }

        // ++++ SdcElement implementation ++++
        public override object Clone() { return new SdcLength3(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.st:Length3-1.0.0"; }
        }
    }
}
