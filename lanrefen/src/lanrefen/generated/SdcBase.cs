/*
 * Abstract root of the generated types, requiring each to name its JSON type tag.
 */
using System;


namespace lanrefen.generated {
    public abstract class SdcBase {
        [Newtonsoft.Json.JsonIgnore] protected abstract String SdcJsonType {get;}

        public SdcBase(SdcBase source) {}
        public SdcBase() {}
    }
}
