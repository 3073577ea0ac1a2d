using Newtonsoft.Json;

namespace lanrefen.st.v1_0_0
{
    /// <summary>
    /// Kind of SdcArea
    /// </summary>
    /// <remarks>
    /// Area is a value of a two-dimensional measure represented with a decimal value with 3 digits of precision, and its unit defined in a string format.
    /// </remarks>
    [JsonObject]
    public partial class SdcArea : lanrefen.rt.v1_0_0.SdcSimpleMeasureAbstract
    {
        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcArea()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcArea"/> instance to copy.</param>
		public SdcArea(SdcArea source) 
            : base(source)
        {
        }

        // ++++ SdcElement implementation ++++
        public override object Clone() { return new SdcArea(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.st:Area-1.0.0"; }
        }
    }
}
