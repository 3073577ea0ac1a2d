using System;

namespace lanrefen.st.v1_0_0
{
    /// <summary>
    /// Kind of SdcAngle
    /// </summary>
    /// <remarks>
    /// Angle is represented with a decimal value with 3 digits of precision, and its unit defined in a string format.
    /// </remarks>
    public partial class SdcAngleRef : lanrefen.rt.v1_0_0.SdcSimpleMeasureAbstractRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcAngleRef() 
			
	        : base("ANGLE", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcAngleRef(SdcAngleRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcAngleRef(lanrefen.rt.v1_0_0.SdcSimpleMeasureAbstractRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcAngleRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcAngleRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcAngleRef(System.Guid source)
            : base("ANGLE", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcAngleRef Empty = new SdcAngleRef(System.Guid.Empty);
    }
}
