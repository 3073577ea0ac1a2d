/*
 * Typed reference for Vector3 values; each constructor forwards to SdcRef, and those taking no
 * argument or a Guid add the tag "VECTOR3". A new Guid is drawn per parameterless call, and Empty
 * uses Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcVector3Ref : SdcRef
    {
        public SdcVector3Ref(SdcVector3Ref source) : base(source)
        {
        }

        public SdcVector3Ref(string source) : base(source)
        {
        }

        public SdcVector3Ref() : base("VECTOR3", System.Guid.NewGuid())
        {
        }

        public SdcVector3Ref(SdcRef source) : base(source)
        {
        }

        public SdcVector3Ref(System.Guid source) : base("VECTOR3", source)
        {
        }

        public static SdcVector3Ref Empty = new SdcVector3Ref(System.Guid.Empty);
    }
}
