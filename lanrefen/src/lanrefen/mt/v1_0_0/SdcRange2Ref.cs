/*
 * Typed reference for Range2 values; each constructor forwards to SdcRef, and those taking no
 * argument or a Guid add the tag "RANGE2". A new Guid is drawn per parameterless call, and Empty
 * uses Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcRange2Ref : SdcRef
    {
        public SdcRange2Ref(SdcRange2Ref source) : base(source)
        {
        }

        public SdcRange2Ref(string source) : base(source)
        {
        }

        public SdcRange2Ref() : base("RANGE2", System.Guid.NewGuid())
        {
        }

        public SdcRange2Ref(SdcRef source) : base(source)
        {
        }

        public SdcRange2Ref(System.Guid source) : base("RANGE2", source)
        {
        }

        public static SdcRange2Ref Empty = new SdcRange2Ref(System.Guid.Empty);
    }
}
