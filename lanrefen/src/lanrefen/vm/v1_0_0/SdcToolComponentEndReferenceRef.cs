using System;

namespace lanrefen.vm.v1_0_0
{
    /// <summary>
    /// Kind of SdcToolComponentEndReference
    /// </summary>
    public partial class SdcToolComponentEndReferenceRef : lanrefen.prd.v1_0_0.SdcBusinessEntityRef
    {
	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public SdcToolComponentEndReferenceRef() 
			
	        : base("TOOLCOMPONENTENDREFERENCE", Guid.NewGuid())
        {
        }

	    /// <summary>
	    /// Clone constructor.
	    /// </summary>
        public SdcToolComponentEndReferenceRef(SdcToolComponentEndReferenceRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcToolComponentEndReferenceRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source)
        : base(source)
        {
        }

	    /// <summary>
	    /// Copy constructor.
	    /// </summary>
        public SdcToolComponentEndReferenceRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source)
        : base(source)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public SdcToolComponentEndReferenceRef(lanrefen.generated.SdcRef source)
        : base(source)
        {
        }

        public SdcToolComponentEndReferenceRef(string source)
        : base(source)
        {
        }

        /// <summary>
        /// Conversion constructor.
        /// </summary>
        public SdcToolComponentEndReferenceRef(System.Guid source)
            : base("TOOLCOMPONENTENDREFERENCE", source)
        {
        }

        /// <summary>
        /// Empty instance.  This member is used to communicate null or empty values.
        /// </summary>
		public static SdcToolComponentEndReferenceRef Empty = new SdcToolComponentEndReferenceRef(System.Guid.Empty);
    }
}
