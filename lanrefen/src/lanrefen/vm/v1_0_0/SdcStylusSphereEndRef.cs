using System;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcStylusSphereEnd
    /// </summary>
    public partial class SdcStylusSphereEndRef : SdcStylusEndRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcStylusSphereEndRef() 
			
	        : base("STYLUSSPHEREEND", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcStylusSphereEndRef(SdcStylusSphereEndRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcStylusSphereEndRef(SdcStylusEndRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcStylusSphereEndRef(SdcToolComponentEndRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcStylusSphereEndRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcStylusSphereEndRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcStylusSphereEndRef(System.Guid source)
            : base("STYLUSSPHEREEND", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcStylusSphereEndRef Empty = new SdcStylusSphereEndRef(System.Guid.Empty);
    }
}
