/*
 * Reference tagged "SETSERIALIZED" by the Guid and parameterless constructors. It derives from
 * SdcSetBaseRef, so set-base refs, plain SdcRef values and strings can be passed in.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcSetSerializedRef : SdcSetBaseRef
    {
        public SdcSetSerializedRef(SdcSetSerializedRef source) : base(source) { }
        public SdcSetSerializedRef(string source) : base(source) { }
        public SdcSetSerializedRef() : base( "SETSERIALIZED", System.Guid.NewGuid()) { }
        public SdcSetSerializedRef(SdcSetBaseRef source) : base(source) { }
        public SdcSetSerializedRef(generated.SdcRef source) : base(source) { }
        public SdcSetSerializedRef(System.Guid source) : base( "SETSERIALIZED", source) { }
        public static SdcSetSerializedRef Empty = new SdcSetSerializedRef(System.Guid.Empty);
    }
}
