/*
 * Typed reference for Range4 values; each constructor forwards to SdcRef, and those taking no
 * argument or a Guid add the tag "RANGE4". A new Guid is drawn per parameterless call, and Empty
 * uses Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcRange4Ref : SdcRef
    {
        public SdcRange4Ref(SdcRange4Ref source) : base(source)
        {
        }

        public SdcRange4Ref(string source) : base(source)
        {
        }

        public SdcRange4Ref() : base("RANGE4", System.Guid.NewGuid())
        {
        }

        public SdcRange4Ref(SdcRef source) : base(source)
        {
        }

        public SdcRange4Ref(System.Guid source) : base("RANGE4", source)
        {
        }

        public static SdcRange4Ref Empty = new SdcRange4Ref(System.Guid.Empty);
    }
}
