/*
 * Typed reference for DHParameters values, and every constructor forwards to SdcRef. The
 * parameterless and Guid constructors pair a Guid with the tag "DHPARAMETERS", the parameterless
 * one drawing a new Guid per call; Empty is built from Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcDHParametersRef : SdcRef
    {
        public SdcDHParametersRef(SdcDHParametersRef source) : base(source)
        {
        }

        public SdcDHParametersRef(string source) : base(source)
        {
        }

        public SdcDHParametersRef() : base("DHPARAMETERS", System.Guid.NewGuid())
        {
        }

        public SdcDHParametersRef(SdcRef source) : base(source)
        {
        }

        public SdcDHParametersRef(System.Guid source) : base("DHPARAMETERS", source)
        {
        }

        public static SdcDHParametersRef Empty = new SdcDHParametersRef(System.Guid.Empty);
    }
}
