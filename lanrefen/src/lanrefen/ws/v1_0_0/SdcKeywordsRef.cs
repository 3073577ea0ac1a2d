/*
 * Typed reference to a keywords entity. All constructors forward to SdcBusinessEntityRef: copies
 * and conversions pass the source through, while the parameterless and Guid forms supply the fixed
 * tag "KEYWORDS". The parameterless form also generates a new random id.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.ws.v1_0_0
{
    public class SdcKeywordsRef : lanrefen.prd.v1_0_0.SdcBusinessEntityRef {
        public SdcKeywordsRef(SdcKeywordsRef source) : base(source) { }
        /// <summary>
        /// The string is handed to the base unchanged; that class decides how it is read.
        /// </summary>
        public SdcKeywordsRef(string           source) : base(source) { }
        public SdcKeywordsRef()                             : base("KEYWORDS", System.Guid.NewGuid()) { }
        public SdcKeywordsRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef           source) : base(source) { }
        public SdcKeywordsRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef   source) : base(source) { }
        public SdcKeywordsRef(               lanrefen.generated.SdcRef           source) : base(source) { }
        public SdcKeywordsRef(System.Guid                           source) : base("KEYWORDS", source) { }

        //-----------------------------------
        //-- Class Fields ---
        public static SdcKeywordsRef Empty = new SdcKeywordsRef(System.Guid.Empty);

    }

}
