/*
 * Typed reference for Quaternion values; every constructor forwards to SdcRef. Constructors taking
 * no argument or a Guid use the tag "QUATERNION", the parameterless one with a newly drawn Guid
 * each call, and Empty is built from Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcQuaternionRef : SdcRef
    {
        public SdcQuaternionRef(SdcQuaternionRef source) : base(source)
        {
        }

        public SdcQuaternionRef(string source) : base(source)
        {
        }

        public SdcQuaternionRef() : base("QUATERNION", System.Guid.NewGuid())
        {
        }

        public SdcQuaternionRef(SdcRef source) : base(source)
        {
        }

        public SdcQuaternionRef(System.Guid source) : base("QUATERNION", source)
        {
        }

        public static SdcQuaternionRef Empty = new SdcQuaternionRef(System.Guid.Empty);
    }
}
