/*
 * Reference tagged "LAYOUTREFERENCE". Only the Guid and parameterless constructors set that tag,
 * and the parameterless one draws a new Guid each time.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcLayoutReferenceRef : SdcLayoutAbstractRef
    {
        public SdcLayoutReferenceRef(SdcLayoutReferenceRef source) : base(source) { }
        public SdcLayoutReferenceRef(string source) : base(source) { }
        public SdcLayoutReferenceRef() : base( "LAYOUTREFERENCE", System.Guid.NewGuid()) { }
        public SdcLayoutReferenceRef(SdcLayoutAbstractRef source) : base(source) { }
        public SdcLayoutReferenceRef(generated.SdcRef source) : base(source) { }
        public SdcLayoutReferenceRef(System.Guid source) : base( "LAYOUTREFERENCE", source) { }
        public static SdcLayoutReferenceRef Empty = new SdcLayoutReferenceRef(System.Guid.Empty);
    }
}
