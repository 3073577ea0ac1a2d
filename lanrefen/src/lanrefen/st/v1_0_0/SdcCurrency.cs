using System;


using Newtonsoft.Json;

namespace lanrefen.st.v1_0_0
{
    /// <summary>
    /// Kind of SdcCurrency
	/// </summary>
    /// <remarks>
    /// Currency is represented with a decimal value with 3 digits of precision, and its currency unit defined in a string format.
    /// </remarks>
    [JsonObject]
    public partial class SdcCurrency : lanrefen.generated.SdcBase
    {
        // ++++ Fields ++++

		/// <summary>
		/// value.  This is a required field.
		/// </summary>
		[JsonProperty("value")]
		public System.Double Value = 0;
		

		/// <summary>
		/// Currency unit.  This is a required field.
		/// </summary>
		[JsonProperty("unit")]
		public System.String Unit = "";
		

        // ++++ Designated constructors ++++

        /// <summary>
		/// Default constructor.  This will initialize all fields to a default value.
		/// </summary>
        public SdcCurrency()
        { 
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcCurrency"/> instance to copy.</param>
	    public SdcCurrency(SdcCurrency source) 
	        : base(source)
	    {
			Value = source.Value;
						
			Unit = source.Unit;
						
	    }

        // ++++ SdcElement implementation ++++
        public virtual object Clone() { return new SdcCurrency(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.st:Currency-1.0.0"; }
        }

        
    }
}
