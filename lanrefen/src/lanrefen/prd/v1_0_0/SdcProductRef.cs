/*
 * Typed reference to a product, tagged PRODUCT: a fresh Guid from the parameterless constructor, a
 * given Guid from the Guid constructor, and Guid.Empty for the shared Empty instance.
 */
using System;
using Lantezo.Util;
using lanrefen.generated;
using Newtonsoft;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace lanrefen.prd.v1_0_0
{
    public class SdcProductRef : SdcRef
    {
        public SdcProductRef(SdcProductRef source) : base (source) { }

        public SdcProductRef(string source) : base (source) { }

        public SdcProductRef() : base ("PRODUCT", Guid.NewGuid()) { }

        public SdcProductRef(SdcRef source) : base (source) { }

        public SdcProductRef(Guid source) : base ("PRODUCT", source) { }

        public static SdcProductRef Empty = new SdcProductRef(Guid.Empty);
    }
}
