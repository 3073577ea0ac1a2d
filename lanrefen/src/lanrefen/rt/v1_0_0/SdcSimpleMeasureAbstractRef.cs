/*
 * Reference tagged "SIMPLEMEASUREABSTRACT" by default and for Empty. The (type, Guid) constructor
 * forwards whatever tag a subclass gives it to SdcRef.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcSimpleMeasureAbstractRef : generated.SdcRef
    {
        public SdcSimpleMeasureAbstractRef(SdcSimpleMeasureAbstractRef source) : base(source) { }
        public SdcSimpleMeasureAbstractRef(string source) : base(source) { }
        /// <summary>
        /// Draws a new Guid on every call.
        /// </summary>
        public SdcSimpleMeasureAbstractRef() : base( "SIMPLEMEASUREABSTRACT", System.Guid.NewGuid()) { }
        public SdcSimpleMeasureAbstractRef(generated.SdcRef source) : base(source) { }
        public SdcSimpleMeasureAbstractRef(string type, System.Guid source) : base( type, source) { }
        public static SdcSimpleMeasureAbstractRef Empty = new SdcSimpleMeasureAbstractRef( "SIMPLEMEASUREABSTRACT", System.Guid.Empty);
    }
}
