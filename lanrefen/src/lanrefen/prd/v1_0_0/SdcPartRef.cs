/*
 * Typed reference to a part: new references get the PART tag and a fresh Guid, Empty uses
 * Guid.Empty, and the remaining constructors take an explicit type with a Guid or convert an
 * existing reference or string.
 */
using System;
using Lantezo.Util;
using lanrefen.generated;
using Newtonsoft;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace lanrefen.prd.v1_0_0
{
    public class SdcPartRef : SdcComponentRef
    {
        public static SdcPartRef Empty = new SdcPartRef("PART", Guid.Empty);
    
        public SdcPartRef(SdcPartRef source) : base (source) { }

        public SdcPartRef(string source) : base (source) { }

        public SdcPartRef() : base ("PART", Guid.NewGuid()) { }

        public SdcPartRef(SdcComponentRef source) : base (source) { }

        public SdcPartRef(SdcRef source) : base (source) { }

        public SdcPartRef(string type, Guid source) : base (type, source) { }
    }
}
