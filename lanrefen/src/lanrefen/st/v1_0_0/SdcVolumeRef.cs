/*
 * Typed reference for Volume measures, built on SdcSimpleMeasureAbstractRef and also constructible
 * from a generated.SdcRef. Constructors taking no argument or a Guid pass the tag "VOLUME", the
 * parameterless one with a fresh Guid per call; Empty uses Guid.Empty.
 */
using lanrefen.rt.v1_0_0;

namespace lanrefen.st.v1_0_0
{
    public class SdcVolumeRef : SdcSimpleMeasureAbstractRef
    {
        public SdcVolumeRef(SdcVolumeRef source) : base(source)
        {
        }

        public SdcVolumeRef(string source) : base(source)
        {
        }

        public SdcVolumeRef() : base("VOLUME", System.Guid.NewGuid())
        {
        }

        public SdcVolumeRef(SdcSimpleMeasureAbstractRef source) : base(source)
        {
        }

        public SdcVolumeRef(generated.SdcRef source) : base(source)
        {
        }

        public SdcVolumeRef(System.Guid source) : base("VOLUME", source)
        {
        }

        public static SdcVolumeRef Empty = new SdcVolumeRef(System.Guid.Empty);
    }
}
