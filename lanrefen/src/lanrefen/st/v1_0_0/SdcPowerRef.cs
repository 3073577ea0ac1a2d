/*
 * Typed reference for Power measures, built on SdcSimpleMeasureAbstractRef and also constructible
 * from a generated.SdcRef. Constructors taking no argument or a Guid pass the tag "POWER", the
 * parameterless one with a fresh Guid per call; Empty uses Guid.Empty.
 */
using lanrefen.rt.v1_0_0;

namespace lanrefen.st.v1_0_0
{
    public class SdcPowerRef : SdcSimpleMeasureAbstractRef
    {
        public SdcPowerRef(SdcPowerRef source) : base(source)
        {
        }

        public SdcPowerRef(string source) : base(source)
        {
        }

        public SdcPowerRef() : base("POWER", System.Guid.NewGuid())
        {
        }

        public SdcPowerRef(SdcSimpleMeasureAbstractRef source) : base(source)
        {
        }

        public SdcPowerRef(generated.SdcRef source) : base(source)
        {
        }

        public SdcPowerRef(System.Guid source) : base("POWER", source)
        {
        }

        public static SdcPowerRef Empty = new SdcPowerRef(System.Guid.Empty);
    }
}
