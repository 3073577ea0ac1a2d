using System;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcWellKnownPosition
    /// </summary>
    public partial class SdcWellKnownPositionRef : lanrefen.prd.v1_0_0.SdcBusinessEntityRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcWellKnownPositionRef() 
			
	        : base("WELLKNOWNPOSITION", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcWellKnownPositionRef(SdcWellKnownPositionRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcWellKnownPositionRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcWellKnownPositionRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcWellKnownPositionRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcWellKnownPositionRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcWellKnownPositionRef(System.Guid source)
            : base("WELLKNOWNPOSITION", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcWellKnownPositionRef Empty = new SdcWellKnownPositionRef(System.Guid.Empty);
    }
}
