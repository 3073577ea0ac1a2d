/*
 * Typed reference to a modification record, derived directly from SdcRef, so it offers only copy,
 * string, SdcRef and Guid constructors. References from the parameterless and Guid constructors
 * carry the tag "MODIFICATIONINFORMATION", and the parameterless one also draws a fresh random id.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.ws.v1_0_0
{
    public class SdcModificationInformationRef : lanrefen.generated.SdcRef {
        public SdcModificationInformationRef(SdcModificationInformationRef source) : base(source) { }
        public SdcModificationInformationRef(string           source) : base(source) { }
        public SdcModificationInformationRef()                             : base("MODIFICATIONINFORMATION", System.Guid.NewGuid()) { }
        public SdcModificationInformationRef(               lanrefen.generated.SdcRef           source) : base(source) { }
        public SdcModificationInformationRef(System.Guid                           source) : base("MODIFICATIONINFORMATION", source) { }

        //-----------------------------------
        //-- Class Fields ---
        public static SdcModificationInformationRef Empty = new SdcModificationInformationRef(System.Guid.Empty);

    }

}
