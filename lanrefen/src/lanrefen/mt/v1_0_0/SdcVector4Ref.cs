/*
 * Typed reference for Vector4 values; each constructor forwards to SdcRef, and those taking no
 * argument or a Guid add the tag "VECTOR4". A new Guid is drawn per parameterless call, and Empty
 * uses Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcVector4Ref : SdcRef
    {
        public SdcVector4Ref(SdcVector4Ref source) : base(source)
        {
        }

        public SdcVector4Ref(string source) : base(source)
        {
        }

        public SdcVector4Ref() : base("VECTOR4", System.Guid.NewGuid())
        {
        }

        public SdcVector4Ref(SdcRef source) : base(source)
        {
        }

        public SdcVector4Ref(System.Guid source) : base("VECTOR4", source)
        {
        }

        public static SdcVector4Ref Empty = new SdcVector4Ref(System.Guid.Empty);
    }
}
