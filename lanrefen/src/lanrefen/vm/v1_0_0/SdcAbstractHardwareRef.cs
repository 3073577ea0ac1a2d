using System;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcAbstractHardwareRef
    /// </summary>
    public partial class SdcAbstractHardwareRef : lanrefen.prd.v1_0_0.SdcPartRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcAbstractHardwareRef() 
            : base("ABSTRACTHARDWARE", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcAbstractHardwareRef(SdcAbstractHardwareRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcAbstractHardwareRef(lanrefen.prd.v1_0_0.SdcPartRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcAbstractHardwareRef(lanrefen.prd.v1_0_0.SdcComponentRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcAbstractHardwareRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcAbstractHardwareRef(string source)
        : base(source)
        {
        }

        public SdcAbstractHardwareRef(string type, System.Guid source)
            : base(type, source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcAbstractHardwareRef Empty = new SdcAbstractHardwareRef("ABSTRACTHARDWARE", System.Guid.Empty);
    }
}
