/*
 * Reference tagged "SIMPLEMEASURESABSTRACT" by default. SdcSimpleMeasures3AbstractRef calls its
 * (type, Guid) constructor with its own tag, which reaches SdcRef unchanged.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcSimpleMeasuresAbstractRef : generated.SdcRef
    {
        public SdcSimpleMeasuresAbstractRef(SdcSimpleMeasuresAbstractRef source) : base(source) { }
        public SdcSimpleMeasuresAbstractRef(string source) : base(source) { }
        public SdcSimpleMeasuresAbstractRef() : base( "SIMPLEMEASURESABSTRACT", System.Guid.NewGuid()) { }
        public SdcSimpleMeasuresAbstractRef(generated.SdcRef source) : base(source) { }
        public SdcSimpleMeasuresAbstractRef(string type, System.Guid source) : base( type, source) { }
        public static SdcSimpleMeasuresAbstractRef Empty = new SdcSimpleMeasuresAbstractRef( "SIMPLEMEASURESABSTRACT", System.Guid.Empty);
    }
}
