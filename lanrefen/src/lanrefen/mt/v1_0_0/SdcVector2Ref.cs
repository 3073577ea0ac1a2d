/*
 * Typed reference for Vector2 values; each constructor forwards to SdcRef, and those taking no
 * argument or a Guid add the tag "VECTOR2". A new Guid is drawn per parameterless call, and Empty
 * uses Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcVector2Ref : SdcRef
    {
        public SdcVector2Ref(SdcVector2Ref source) : base(source)
        {
        }

        public SdcVector2Ref(string source) : base(source)
        {
        }

        public SdcVector2Ref() : base("VECTOR2", System.Guid.NewGuid())
        {
        }

        public SdcVector2Ref(SdcRef source) : base(source)
        {
        }

        public SdcVector2Ref(System.Guid source) : base("VECTOR2", source)
        {
        }

        public static SdcVector2Ref Empty = new SdcVector2Ref(System.Guid.Empty);
    }
}
