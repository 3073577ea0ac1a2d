using System;

namespace lanrefen.st.v1_0_0
{
    /// <summary>
    /// Kind of SdcLength3
    /// </summary>
    /// <remarks>
    /// Length3 is represented with a three decimal values with 3 digits of precision, and its unit defined in a string format.
    /// </remarks>
    public partial class SdcLength3Ref : lanrefen.rt.v1_0_0.SdcSimpleMeasures3AbstractRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcLength3Ref() 
			
	        : base("LENGTH3", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcLength3Ref(SdcLength3Ref source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcLength3Ref(lanrefen.rt.v1_0_0.SdcSimpleMeasures3AbstractRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcLength3Ref(lanrefen.rt.v1_0_0.SdcSimpleMeasuresAbstractRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcLength3Ref(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcLength3Ref(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcLength3Ref(System.Guid source)
            : base("LENGTH3", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcLength3Ref Empty = new SdcLength3Ref(System.Guid.Empty);
    }
}
