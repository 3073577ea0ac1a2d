/*
 * Base typed reference for layouts. The (type, Guid) constructor lets subclasses pass their own
 * tag up, while the default constructor and Empty use "LAYOUTABSTRACT".
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcLayoutAbstractRef : generated.SdcRef
    {
        public SdcLayoutAbstractRef(SdcLayoutAbstractRef source) : base(source) { }
        public SdcLayoutAbstractRef(string source) : base(source) { }
        public SdcLayoutAbstractRef() : base( "LAYOUTABSTRACT", System.Guid.NewGuid()) { }
        public SdcLayoutAbstractRef(generated.SdcRef source) : base(source) { }
        public SdcLayoutAbstractRef(string type, System.Guid source) : base( type, source) { }
        public static SdcLayoutAbstractRef Empty = new SdcLayoutAbstractRef( "LAYOUTABSTRACT", System.Guid.Empty);
    }
}
