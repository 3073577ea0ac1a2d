/*
 * Reference for layouts, tagged "LAYOUT" by default and for Empty. SdcLayoutCompartmentedRef uses
 * its (type, Guid) constructor to send its own tag past it.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcLayoutRef : SdcLayoutBaseRef
    {
        public SdcLayoutRef(SdcLayoutRef source) : base(source) { }
        public SdcLayoutRef(string source) : base(source) { }
        public SdcLayoutRef() : base( "LAYOUT", System.Guid.NewGuid()) { }
        public SdcLayoutRef(SdcLayoutBaseRef source) : base(source) { }
        public SdcLayoutRef(SdcLayoutAbstractRef source) : base(source) { }
        public SdcLayoutRef(generated.SdcRef source) : base(source) { }
        public SdcLayoutRef(string type, System.Guid source) : base( type, source) { }
        public static SdcLayoutRef Empty = new SdcLayoutRef( "LAYOUT", System.Guid.Empty);
    }
}
