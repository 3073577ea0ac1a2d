/*
 * Typed reference for Velocity measures, built on SdcSimpleMeasureAbstractRef and also
 * constructible from a generated.SdcRef. Constructors taking no argument or a Guid pass the tag
 * "VELOCITY", the parameterless one with a fresh Guid per call; Empty uses Guid.Empty.
 */
using lanrefen.rt.v1_0_0;

namespace lanrefen.st.v1_0_0
{
    public class SdcVelocityRef : SdcSimpleMeasureAbstractRef
    {
        public SdcVelocityRef(SdcVelocityRef source) : base(source)
        {
        }

        public SdcVelocityRef(string source) : base(source)
        {
        }

        public SdcVelocityRef() : base("VELOCITY", System.Guid.NewGuid())
        {
        }

        public SdcVelocityRef(SdcSimpleMeasureAbstractRef source) : base(source)
        {
        }

        public SdcVelocityRef(generated.SdcRef source) : base(source)
        {
        }

        public SdcVelocityRef(System.Guid source) : base("VELOCITY", source)
        {
        }

        public static SdcVelocityRef Empty = new SdcVelocityRef(System.Guid.Empty);
    }
}
