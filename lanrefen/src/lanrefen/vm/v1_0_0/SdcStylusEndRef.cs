using System;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcStylusEnd
    /// </summary>
    public partial class SdcStylusEndRef : SdcToolComponentEndRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcStylusEndRef() 
			
	        : base("STYLUSEND", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcStylusEndRef(SdcStylusEndRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcStylusEndRef(SdcToolComponentEndRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcStylusEndRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcStylusEndRef(string source)
        : base(source)
        {
        }

        public SdcStylusEndRef(string type, System.Guid source)
            : base(type, source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcStylusEndRef Empty = new SdcStylusEndRef("STYLUSEND", System.Guid.Empty);
    }
}
