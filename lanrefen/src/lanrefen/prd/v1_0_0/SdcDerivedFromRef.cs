/*
 * Typed reference to a single derivation record, built like the group reference: DERIVEDFROM plus
 * a new or given Guid, or conversion from another reference or a string; Empty holds Guid.Empty.
 */
using System;
using Lantezo.Util;
using lanrefen.generated;
using Newtonsoft;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace lanrefen.prd.v1_0_0
{
    public class SdcDerivedFromRef : SdcDerivedFromAbstractRef
    {
        public SdcDerivedFromRef(SdcDerivedFromRef source) : base (source) { }

        public SdcDerivedFromRef(string source) : base (source) { }

        public SdcDerivedFromRef() : base ("DERIVEDFROM", Guid.NewGuid()) { }

        public SdcDerivedFromRef(SdcDerivedFromAbstractRef source) : base (source) { }

        public SdcDerivedFromRef(SdcRef source) : base (source) { }

        public SdcDerivedFromRef(Guid source) : base ("DERIVEDFROM", source) { }

        public static SdcDerivedFromRef Empty = new SdcDerivedFromRef(Guid.Empty);
    }
}
