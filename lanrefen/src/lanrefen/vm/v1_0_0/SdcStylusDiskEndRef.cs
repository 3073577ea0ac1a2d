using System;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcStylusDiskEnd
    /// </summary>
    public partial class SdcStylusDiskEndRef : SdcStylusEndRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcStylusDiskEndRef() 
			
	        : base("STYLUSDISKEND", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcStylusDiskEndRef(SdcStylusDiskEndRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcStylusDiskEndRef(SdcStylusEndRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcStylusDiskEndRef(SdcToolComponentEndRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcStylusDiskEndRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcStylusDiskEndRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcStylusDiskEndRef(System.Guid source)
            : base("STYLUSDISKEND", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcStylusDiskEndRef Empty = new SdcStylusDiskEndRef(System.Guid.Empty);
    }
}
