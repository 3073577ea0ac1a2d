/*
 * Typed reference tagged "INDEXRANGE" by the Guid and parameterless constructors. Refs of the
 * abstract index type, plain SdcRef values and strings are handed to the base as they are.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcIndexRangeRef : SdcIndexAbstractRef
    {
        public SdcIndexRangeRef(SdcIndexRangeRef source) : base(source) { }
        public SdcIndexRangeRef(string source) : base(source) { }
        public SdcIndexRangeRef() : base( "INDEXRANGE", System.Guid.NewGuid()) { }
        public SdcIndexRangeRef(SdcIndexAbstractRef source) : base(source) { }
        public SdcIndexRangeRef(generated.SdcRef source) : base(source) { }
        public SdcIndexRangeRef(System.Guid source) : base( "INDEXRANGE", source) { }
        public static SdcIndexRangeRef Empty = new SdcIndexRangeRef(System.Guid.Empty);
    }
}
