/*
 * Typed reference for Range1 values; each constructor forwards to SdcRef, and those taking no
 * argument or a Guid add the tag "RANGE1". A new Guid is drawn per parameterless call, and Empty
 * uses Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcRange1Ref : SdcRef
    {
        public SdcRange1Ref(SdcRange1Ref source) : base(source)
        {
        }

        public SdcRange1Ref(string source) : base(source)
        {
        }

        public SdcRange1Ref() : base("RANGE1", System.Guid.NewGuid())
        {
        }

        public SdcRange1Ref(SdcRef source) : base(source)
        {
        }

        public SdcRange1Ref(System.Guid source) : base("RANGE1", source)
        {
        }

        public static SdcRange1Ref Empty = new SdcRange1Ref(System.Guid.Empty);
    }
}
