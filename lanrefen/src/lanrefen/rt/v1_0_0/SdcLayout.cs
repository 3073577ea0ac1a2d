/*
 * Abstract layout that adds a map of named dimensions to the name from SdcLayoutBase, and leaves
 * Clone to subclasses.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{

    [JsonObject]
    public abstract class SdcLayout : SdcLayoutBase
    {
        [ JsonProperty( "dimensions") ]
        public readonly Dictionary< string, SdcDimension > Dimensions = new Dictionary< string, SdcDimension>();
        public SdcLayout() { }
        public SdcLayout( SdcLayout source) : base( source) {
            // This replaces the initializer's empty map with a new dictionary holding the same
            // entries. Adding or removing keys on the copy then leaves the source's map alone.
            Dimensions = source.Dimensions.ToDictionary( entry => entry.Key, entry => entry.Value);
        }
        protected override string SdcJsonType => "lanrefen.rt:Layout-1.0.0";
    }

}
