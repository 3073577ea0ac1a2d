/*
 * Reference for named layouts, tagged "LAYOUTBASE" by default. Its (type, Guid) constructor
 * forwards a subclass's tag, such as "LAYOUT", to SdcLayoutAbstractRef unchanged.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcLayoutBaseRef : SdcLayoutAbstractRef
    {
        public SdcLayoutBaseRef(SdcLayoutBaseRef source) : base(source) { }
        public SdcLayoutBaseRef(string source) : base(source) { }
        public SdcLayoutBaseRef() : base( "LAYOUTBASE", System.Guid.NewGuid()) { }
        public SdcLayoutBaseRef(SdcLayoutAbstractRef source) : base(source) { }
        public SdcLayoutBaseRef(generated.SdcRef source) : base(source) { }
        public SdcLayoutBaseRef(string type, System.Guid source) : base( type, source) { }
        public static SdcLayoutBaseRef Empty = new SdcLayoutBaseRef( "LAYOUTBASE", System.Guid.Empty);
    }
}
