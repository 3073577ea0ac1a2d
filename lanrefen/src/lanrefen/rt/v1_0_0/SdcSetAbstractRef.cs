/*
 * Reference tagged "SETABSTRACT" by default. Its (type, Guid) constructor lets SdcSetReferenceRef
 * pass its own tag on to SdcRef.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcSetAbstractRef : generated.SdcRef
    {
        public SdcSetAbstractRef(SdcSetAbstractRef source) : base(source) { }
        public SdcSetAbstractRef(string source) : base(source) { }
        public SdcSetAbstractRef() : base( "SETABSTRACT", System.Guid.NewGuid()) { }
        public SdcSetAbstractRef(generated.SdcRef source) : base(source) { }
        public SdcSetAbstractRef(string type, System.Guid source) : base( type, source) { }
        public static SdcSetAbstractRef Empty = new SdcSetAbstractRef( "SETABSTRACT", System.Guid.Empty);
    }
}
