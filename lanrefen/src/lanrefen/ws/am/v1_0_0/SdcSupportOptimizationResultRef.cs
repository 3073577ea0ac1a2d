/*
 * Typed reference to a support optimization result, layered on SdcOptimizationResultRef. Every
 * constructor forwards to the base. Copies and conversions from broader reference types pass the
 * source through unchanged, while the parameterless and Guid constructors pair the fixed type tag
 * "SUPPORTOPTIMIZATIONRESULT" with an id.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.ws.am.v1_0_0
{
    public class SdcSupportOptimizationResultRef : SdcOptimizationResultRef {
        public SdcSupportOptimizationResultRef(SdcSupportOptimizationResultRef source) : base(source) { }
        public SdcSupportOptimizationResultRef(string           source) : base(source) { }
        /// <summary>
        /// System.Guid.NewGuid gives each reference created here a fresh random id, so separately
        /// created references get distinct ids.
        /// </summary>
        public SdcSupportOptimizationResultRef()                             : base("SUPPORTOPTIMIZATIONRESULT", System.Guid.NewGuid()) { }
        public SdcSupportOptimizationResultRef(SdcOptimizationResultRef                   source) : base(source) { }
        public SdcSupportOptimizationResultRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef           source) : base(source) { }
        public SdcSupportOptimizationResultRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef   source) : base(source) { }
        public SdcSupportOptimizationResultRef(               lanrefen.generated.SdcRef           source) : base(source) { }
        public SdcSupportOptimizationResultRef(System.Guid                           source) : base("SUPPORTOPTIMIZATIONRESULT", source) { }

        //-----------------------------------
        //-- Class Fields ---
        public static SdcSupportOptimizationResultRef Empty = new SdcSupportOptimizationResultRef(System.Guid.Empty);

    }

}
