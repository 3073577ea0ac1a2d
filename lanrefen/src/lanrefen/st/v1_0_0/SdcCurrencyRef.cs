using System;

namespace lanrefen.st.v1_0_0
{
    /// <summary>
    /// Kind of SdcCurrency
    /// </summary>
    /// <remarks>
    /// Currency is represented with a decimal value with 3 digits of precision, and its currency unit defined in a string format.
    /// </remarks>
    public partial class SdcCurrencyRef : lanrefen.generated.SdcRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcCurrencyRef() 
			
	        : base("CURRENCY", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcCurrencyRef(SdcCurrencyRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcCurrencyRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcCurrencyRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcCurrencyRef(System.Guid source)
            : base("CURRENCY", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcCurrencyRef Empty = new SdcCurrencyRef(System.Guid.Empty);
    }
}
