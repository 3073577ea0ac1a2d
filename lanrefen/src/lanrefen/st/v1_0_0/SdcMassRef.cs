/*
 * Typed reference for Mass measures, built on SdcSimpleMeasureAbstractRef and also constructible
 * from a generated.SdcRef. Constructors taking no argument or a Guid pass the tag "MASS", the
 * parameterless one with a fresh Guid per call; Empty uses Guid.Empty.
 */
using lanrefen.rt.v1_0_0;

namespace lanrefen.st.v1_0_0
{
    public class SdcMassRef : SdcSimpleMeasureAbstractRef
    {
        public SdcMassRef(SdcMassRef source) : base(source)
        {
        }

        public SdcMassRef(string source) : base(source)
        {
        }

        public SdcMassRef() : base("MASS", System.Guid.NewGuid())
        {
        }

        public SdcMassRef(SdcSimpleMeasureAbstractRef source) : base(source)
        {
        }

        public SdcMassRef(generated.SdcRef source) : base(source)
        {
        }

        public SdcMassRef(System.Guid source) : base("MASS", source)
        {
        }

        public static SdcMassRef Empty = new SdcMassRef(System.Guid.Empty);
    }
}
