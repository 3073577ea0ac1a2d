/*
 * Reference tagged "SETBASE" by default. Its (type, Guid) constructor carries the tags of
 * SdcSetRef and SdcSetSerializedRef to SdcRef.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcSetBaseRef : generated.SdcRef
    {
        public SdcSetBaseRef(SdcSetBaseRef source) : base(source) { }
        public SdcSetBaseRef(string source) : base(source) { }
        public SdcSetBaseRef() : base( "SETBASE", System.Guid.NewGuid()) { }
        public SdcSetBaseRef(generated.SdcRef source) : base(source) { }
        public SdcSetBaseRef(string type, System.Guid source) : base( type, source) { }
        public static SdcSetBaseRef Empty = new SdcSetBaseRef( "SETBASE", System.Guid.Empty);
    }
}
