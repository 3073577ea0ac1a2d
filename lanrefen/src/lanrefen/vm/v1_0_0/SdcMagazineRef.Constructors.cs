using System;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcMagazine
    /// </summary>
    public partial class SdcMagazineRef : SdcAbstractHardwareRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcMagazineRef() 
			
	        : base("MAGAZINE", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcMagazineRef(SdcMagazineRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcMagazineRef(lanrefen.prd.v1_0_0.SdcPartRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcMagazineRef(lanrefen.prd.v1_0_0.SdcComponentRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcMagazineRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcMagazineRef(SdcAbstractHardwareRef source)
        : base(source)
        {
        }

        public SdcMagazineRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcMagazineRef(System.Guid source)
            : base("MAGAZINE", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcMagazineRef Empty = new SdcMagazineRef(System.Guid.Empty);
    }
}
