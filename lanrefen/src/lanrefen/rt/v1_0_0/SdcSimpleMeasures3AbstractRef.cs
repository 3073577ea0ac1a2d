/*
 * Reference tagged "SIMPLEMEASURES3ABSTRACT" by default and for Empty. Its (type, Guid)
 * constructor passes a caller's tag up through SdcSimpleMeasuresAbstractRef to SdcRef.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcSimpleMeasures3AbstractRef : SdcSimpleMeasuresAbstractRef
    {
        public SdcSimpleMeasures3AbstractRef(SdcSimpleMeasures3AbstractRef source) : base(source) { }
        public SdcSimpleMeasures3AbstractRef(string source) : base(source) { }
        public SdcSimpleMeasures3AbstractRef() : base( "SIMPLEMEASURES3ABSTRACT", System.Guid.NewGuid()) { }
        public SdcSimpleMeasures3AbstractRef(SdcSimpleMeasuresAbstractRef source) : base(source) { }
        public SdcSimpleMeasures3AbstractRef(generated.SdcRef source) : base(source) { }
        /// <summary>
        /// Subclasses call this with their own tag; it goes up unchanged.
        /// </summary>
        public SdcSimpleMeasures3AbstractRef(string type, System.Guid source) : base( type, source) { }
        public static SdcSimpleMeasures3AbstractRef Empty = new SdcSimpleMeasures3AbstractRef( "SIMPLEMEASURES3ABSTRACT", System.Guid.Empty);
    }
}
