/*
 * Typed reference to a produces record: the parameterless constructor tags a fresh Guid with
 * PRODUCES, the Guid constructor tags the given one, and Empty wraps Guid.Empty.
 */
using System;
using Lantezo.Util;
using lanrefen.generated;
using Newtonsoft;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace lanrefen.prd.v1_0_0
{
    public class SdcProducesRef : SdcRef
    {
        public SdcProducesRef(SdcProducesRef source) : base (source) { }

        public SdcProducesRef(string source) : base (source) { }

        public SdcProducesRef() : base ("PRODUCES", Guid.NewGuid()) { }

        public SdcProducesRef(SdcRef source) : base (source) { }

        public SdcProducesRef(Guid source) : base ("PRODUCES", source) { }

        public static SdcProducesRef Empty = new SdcProducesRef(Guid.Empty);
    }
}
