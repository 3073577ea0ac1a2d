/*
 * Typed reference for Length measures, built on SdcSimpleMeasureAbstractRef and also constructible
 * from a generated.SdcRef. Constructors taking no argument or a Guid pass the tag "LENGTH", the
 * parameterless one with a fresh Guid per call; Empty uses Guid.Empty.
 */
using lanrefen.rt.v1_0_0;

namespace lanrefen.st.v1_0_0
{
    public class SdcLengthRef : SdcSimpleMeasureAbstractRef
    {
        public SdcLengthRef(SdcLengthRef source) : base(source)
        {
        }

        public SdcLengthRef(string source) : base(source)
        {
        }

        public SdcLengthRef() : base("LENGTH", System.Guid.NewGuid())
        {
        }

        public SdcLengthRef(SdcSimpleMeasureAbstractRef source) : base(source)
        {
        }

        public SdcLengthRef(generated.SdcRef source) : base(source)
        {
        }

        public SdcLengthRef(System.Guid source) : base("LENGTH", source)
        {
        }

        public static SdcLengthRef Empty = new SdcLengthRef(System.Guid.Empty);
    }
}
