using System;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcQualificationGauge
    /// </summary>
    public partial class SdcQualificationGaugeRef : SdcAbstractHardwareRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcQualificationGaugeRef() 
			
	        : base("QUALIFICATIONGAUGE", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcQualificationGaugeRef(SdcQualificationGaugeRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcQualificationGaugeRef(lanrefen.prd.v1_0_0.SdcPartRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcQualificationGaugeRef(lanrefen.prd.v1_0_0.SdcComponentRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcQualificationGaugeRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcQualificationGaugeRef(SdcAbstractHardwareRef source)
        : base(source)
        {
        }

        public SdcQualificationGaugeRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcQualificationGaugeRef(System.Guid source)
            : base("QUALIFICATIONGAUGE", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcQualificationGaugeRef Empty = new SdcQualificationGaugeRef(System.Guid.Empty);
    }
}
