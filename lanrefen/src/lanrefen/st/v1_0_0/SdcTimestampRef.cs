/*
 * Typed reference for Timestamp values that derives from SdcRef directly, unlike the measure
 * references. Constructors taking no argument or a Guid pass the tag "TIMESTAMP", a fresh Guid per
 * parameterless call; Empty uses Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.st.v1_0_0
{
    public class SdcTimestampRef : SdcRef
    {
        public SdcTimestampRef(SdcTimestampRef source) : base(source)
        {
        }

        public SdcTimestampRef(string source) : base(source)
        {
        }

        public SdcTimestampRef() : base("TIMESTAMP", System.Guid.NewGuid())
        {
        }

        public SdcTimestampRef(SdcRef source) : base(source)
        {
        }

        public SdcTimestampRef(System.Guid source) : base("TIMESTAMP", source)
        {
        }

        public static SdcTimestampRef Empty = new SdcTimestampRef(System.Guid.Empty);
    }
}
