using System;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcPartInstanceSettings
    /// </summary>
    public partial class SdcPartInstanceSettingsRef : lanrefen.prd.v1_0_0.SdcBusinessEntityRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcPartInstanceSettingsRef() 
			
	        : base("PARTINSTANCESETTINGS", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcPartInstanceSettingsRef(SdcPartInstanceSettingsRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcPartInstanceSettingsRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcPartInstanceSettingsRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcPartInstanceSettingsRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcPartInstanceSettingsRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcPartInstanceSettingsRef(System.Guid source)
            : base("PARTINSTANCESETTINGS", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcPartInstanceSettingsRef Empty = new SdcPartInstanceSettingsRef(System.Guid.Empty);
    }
}
