/*
 * Typed reference for Range3 values; each constructor forwards to SdcRef, and those taking no
 * argument or a Guid add the tag "RANGE3". A new Guid is drawn per parameterless call, and Empty
 * uses Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcRange3Ref : SdcRef
    {
        public SdcRange3Ref(SdcRange3Ref source) : base(source)
        {
        }

        public SdcRange3Ref(string source) : base(source)
        {
        }

        public SdcRange3Ref() : base("RANGE3", System.Guid.NewGuid())
        {
        }

        public SdcRange3Ref(SdcRef source) : base(source)
        {
        }

        public SdcRange3Ref(System.Guid source) : base("RANGE3", source)
        {
        }

        public static SdcRange3Ref Empty = new SdcRange3Ref(System.Guid.Empty);
    }
}
