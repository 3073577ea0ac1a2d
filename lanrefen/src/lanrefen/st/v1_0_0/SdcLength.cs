using Newtonsoft.Json;

namespace lanrefen.st.v1_0_0
{
    /// <summary>
    /// Kind of SdcLength
    /// </summary>
    /// <remarks>
    /// Length is represented with a decimal value with 3 digits of precision, and its unit defined in a string format.
    /// </remarks>
    [JsonObject]
    public partial class SdcLength : lanrefen.rt.v1_0_0.SdcSimpleMeasureAbstract
    {
        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcLength()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcLength"/> instance to copy.</param>
		public SdcLength(SdcLength source) 
            : base(source)
        {
        }

        // ++++ SdcElement implementation ++++
        public override object Clone() { return new SdcLength(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.st:Length-1.0.0"; }
        }
    }
}
