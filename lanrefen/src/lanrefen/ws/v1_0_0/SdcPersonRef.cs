/*
 * Typed person reference derived directly from SdcRef. The copy, string and SdcRef constructors
 * pass their source to the base, while the parameterless and Guid ones add the tag "PERSON". The
 * parameterless constructor also uses a fresh random id.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.ws.v1_0_0
{
    public class SdcPersonRef : lanrefen.generated.SdcRef {
        public SdcPersonRef(SdcPersonRef source) : base(source) { }
        public SdcPersonRef(string           source) : base(source) { }
        public SdcPersonRef()                             : base("PERSON", System.Guid.NewGuid()) { }
        public SdcPersonRef(               lanrefen.generated.SdcRef           source) : base(source) { }
        public SdcPersonRef(System.Guid                           source) : base("PERSON", source) { }

        //-----------------------------------
        //-- Class Fields ---
        public static SdcPersonRef Empty = new SdcPersonRef(System.Guid.Empty);

    }

}
