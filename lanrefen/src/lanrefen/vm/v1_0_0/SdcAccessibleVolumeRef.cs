using System;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcAccessibleVolume
    /// </summary>
    public partial class SdcAccessibleVolumeRef : lanrefen.prd.v1_0_0.SdcBusinessEntityRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcAccessibleVolumeRef() 
			
	        : base("ACCESSIBLEVOLUME", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcAccessibleVolumeRef(SdcAccessibleVolumeRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcAccessibleVolumeRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcAccessibleVolumeRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcAccessibleVolumeRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcAccessibleVolumeRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcAccessibleVolumeRef(System.Guid source)
            : base("ACCESSIBLEVOLUME", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcAccessibleVolumeRef Empty = new SdcAccessibleVolumeRef(System.Guid.Empty);
    }
}
