/*
 * Typed reference for derivation records: each constructor passes through to SdcRef, the
 * parameterless one pairs the type string DERIVEDFROMABSTRACT with a fresh Guid, and Empty pairs
 * it with Guid.Empty.
 */
using System;
using Lantezo.Util;
using lanrefen.generated;
using Newtonsoft;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace lanrefen.prd.v1_0_0
{
    public class SdcDerivedFromAbstractRef : SdcRef
    {
        public SdcDerivedFromAbstractRef(SdcDerivedFromAbstractRef source) : base (source) { }

        public SdcDerivedFromAbstractRef(string source) : base (source) { }

        public SdcDerivedFromAbstractRef() : base ("DERIVEDFROMABSTRACT", Guid.NewGuid()) { }

        public SdcDerivedFromAbstractRef(SdcRef source) : base (source) { }

        public SdcDerivedFromAbstractRef(string type, Guid source) : base (type, source) { }

        /// <summary>
        /// A single static instance that every caller shares.
        /// </summary>
        public static SdcDerivedFromAbstractRef Empty = new SdcDerivedFromAbstractRef("DERIVEDFROMABSTRACT", Guid.Empty);
    }
}
