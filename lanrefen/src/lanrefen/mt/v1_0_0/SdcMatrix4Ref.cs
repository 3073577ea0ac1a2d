/*
 * Typed reference for Matrix4 values; each constructor hands its argument to SdcRef, and those
 * taking no argument or a Guid add the tag "MATRIX4". Each parameterless call draws a new Guid,
 * and Empty is built from Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcMatrix4Ref : SdcRef
    {
        public SdcMatrix4Ref(SdcMatrix4Ref source) : base(source)
        {
        }

        public SdcMatrix4Ref(string source) : base(source)
        {
        }

        public SdcMatrix4Ref() : base("MATRIX4", System.Guid.NewGuid())
        {
        }

        public SdcMatrix4Ref(SdcRef source) : base(source)
        {
        }

        public SdcMatrix4Ref(System.Guid source) : base("MATRIX4", source)
        {
        }

        public static SdcMatrix4Ref Empty = new SdcMatrix4Ref(System.Guid.Empty);
    }
}
