/*
 * Reference tagged "SETREFERENCE" when built from a Guid or with no arguments, and the
 * parameterless form draws a fresh Guid. Other constructors pass their ref or string to
 * SdcSetAbstractRef.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcSetReferenceRef : SdcSetAbstractRef
    {
        public SdcSetReferenceRef(SdcSetReferenceRef source) : base(source) { }
        public SdcSetReferenceRef(string source) : base(source) { }
        public SdcSetReferenceRef() : base( "SETREFERENCE", System.Guid.NewGuid()) { }
        public SdcSetReferenceRef(SdcSetAbstractRef source) : base(source) { }
        public SdcSetReferenceRef(generated.SdcRef source) : base(source) { }
        public SdcSetReferenceRef(System.Guid source) : base( "SETREFERENCE", source) { }
        public static SdcSetReferenceRef Empty = new SdcSetReferenceRef(System.Guid.Empty);
    }
}
