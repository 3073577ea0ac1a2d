/*
 * Typed reference to a support structure, derived from SdcAdditiveBodyRef so it also accepts part
 * and component references. Constructors forward to the base. The parameterless and Guid forms tag
 * the id with "SUPPORTSTRUCTURE", and Empty is one shared static instance built from
 * System.Guid.Empty.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.ws.am.v1_0_0
{
    public class SdcSupportStructureRef : SdcAdditiveBodyRef {
        public SdcSupportStructureRef(SdcSupportStructureRef source) : base(source) { }
        public SdcSupportStructureRef(string           source) : base(source) { }
        /// <summary>
        /// Draws a new random Guid on each call, so each default-built reference has its own id.
        /// </summary>
        public SdcSupportStructureRef()                             : base("SUPPORTSTRUCTURE", System.Guid.NewGuid()) { }
        public SdcSupportStructureRef(SdcAdditiveBodyRef                   source) : base(source) { }
        public SdcSupportStructureRef(lanrefen.prd.v1_0_0.SdcPartRef           source) : base(source) { }
        public SdcSupportStructureRef(lanrefen.prd.v1_0_0.SdcComponentRef      source) : base(source) { }
        public SdcSupportStructureRef(               lanrefen.generated.SdcRef source) : base(source) { }
        public SdcSupportStructureRef(System.Guid                           source) : base("SUPPORTSTRUCTURE", source) { }

        //-----------------------------------
        //-- Class Fields ---
        public static SdcSupportStructureRef Empty = new SdcSupportStructureRef(System.Guid.Empty);

    }

}
