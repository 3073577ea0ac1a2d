using System;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcStylusCylinderEnd
    /// </summary>
    public partial class SdcStylusCylinderEndRef : SdcStylusEndRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcStylusCylinderEndRef() 
			
	        : base("STYLUSCYLINDEREND", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcStylusCylinderEndRef(SdcStylusCylinderEndRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcStylusCylinderEndRef(SdcStylusEndRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcStylusCylinderEndRef(SdcToolComponentEndRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcStylusCylinderEndRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcStylusCylinderEndRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcStylusCylinderEndRef(System.Guid source)
            : base("STYLUSCYLINDEREND", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcStylusCylinderEndRef Empty = new SdcStylusCylinderEndRef(System.Guid.Empty);
    }
}
