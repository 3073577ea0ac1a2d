/*
 * Typed reference for Time measures, built on SdcSimpleMeasureAbstractRef and also constructible
 * from a generated.SdcRef. Constructors taking no argument or a Guid pass the tag "TIME", the
 * parameterless one with a fresh Guid per call; Empty uses Guid.Empty.
 */
using lanrefen.rt.v1_0_0;

namespace lanrefen.st.v1_0_0
{
    public class SdcTimeRef : SdcSimpleMeasureAbstractRef
    {
        public SdcTimeRef(SdcTimeRef source) : base(source)
        {
        }

        public SdcTimeRef(string source) : base(source)
        {
        }

        public SdcTimeRef() : base("TIME", System.Guid.NewGuid())
        {
        }

        public SdcTimeRef(SdcSimpleMeasureAbstractRef source) : base(source)
        {
        }

        public SdcTimeRef(generated.SdcRef source) : base(source)
        {
        }

        public SdcTimeRef(System.Guid source) : base("TIME", source)
        {
        }

        public static SdcTimeRef Empty = new SdcTimeRef(System.Guid.Empty);
    }
}
