using System;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcFixture
    /// </summary>
    public partial class SdcFixtureRef : SdcAbstractHardwareRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcFixtureRef() 
			
	        : base("FIXTURE", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcFixtureRef(SdcFixtureRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcFixtureRef(lanrefen.prd.v1_0_0.SdcPartRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcFixtureRef(lanrefen.prd.v1_0_0.SdcComponentRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcFixtureRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcFixtureRef(SdcAbstractHardwareRef source)
        : base(source)
        {
        }

        public SdcFixtureRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcFixtureRef(System.Guid source)
            : base("FIXTURE", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcFixtureRef Empty = new SdcFixtureRef(System.Guid.Empty);
    }
}
