/*
 * Typed reference to a group record: the parameterless and Guid constructors tag the id with
 * DERIVEDFROMGROUP, the others pass an existing reference or string to the base, and Empty wraps
 * Guid.Empty.
 */
using System;
using Lantezo.Util;
using lanrefen.generated;
using Newtonsoft;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace lanrefen.prd.v1_0_0
{
    public class SdcDerivedFromGroupRef : SdcDerivedFromAbstractRef
    {
        public SdcDerivedFromGroupRef(SdcDerivedFromGroupRef source) : base (source) { }

        public SdcDerivedFromGroupRef(string source) : base (source) { }

        public SdcDerivedFromGroupRef() : base ("DERIVEDFROMGROUP", Guid.NewGuid()) { }

        public SdcDerivedFromGroupRef(SdcDerivedFromAbstractRef source) : base (source) { }

        public SdcDerivedFromGroupRef(SdcRef source) : base (source) { }

        public SdcDerivedFromGroupRef(Guid source) : base ("DERIVEDFROMGROUP", source) { }

        public static SdcDerivedFromGroupRef Empty = new SdcDerivedFromGroupRef(Guid.Empty);
    }
}
