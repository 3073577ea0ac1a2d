/*
 * Reference tagged "SET" by the Guid and parameterless constructors. SdcSetBase builds a new one
 * for each instance's IsSubsetOf.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcSetRef : SdcSetBaseRef
    {
        public SdcSetRef(SdcSetRef source) : base(source) { }
        public SdcSetRef(string source) : base(source) { }
        public SdcSetRef() : base( "SET", System.Guid.NewGuid()) { }
        public SdcSetRef(SdcSetBaseRef source) : base(source) { }
        public SdcSetRef(generated.SdcRef source) : base(source) { }
        public SdcSetRef(System.Guid source) : base( "SET", source) { }
        public static SdcSetRef Empty = new SdcSetRef(System.Guid.Empty);
    }
}
