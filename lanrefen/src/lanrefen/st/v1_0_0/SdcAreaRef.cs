using System;

namespace lanrefen.st.v1_0_0
{
    /// <summary>
    /// Kind of SdcArea
    /// </summary>
    /// <remarks>
    /// Area is a value of a two-dimensional measure represented with a decimal value with 3 digits of precision, and its unit defined in a string format.
    /// </remarks>
    public partial class SdcAreaRef : lanrefen.rt.v1_0_0.SdcSimpleMeasureAbstractRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcAreaRef() 
			
	        : base("AREA", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcAreaRef(SdcAreaRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcAreaRef(lanrefen.rt.v1_0_0.SdcSimpleMeasureAbstractRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcAreaRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcAreaRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcAreaRef(System.Guid source)
            : base("AREA", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcAreaRef Empty = new SdcAreaRef(System.Guid.Empty);
    }
}
