/*
 * Typed reference to a circle. It is tagged "CIRCLE" when built from a Guid or with no arguments;
 * the other constructors hand their argument to the base unchanged.
 */
using lanrefen.generated;

namespace lanrefen.mg.v1_0_0
{
    public class SdcCircleRef : SdcCurveRef
    {
        public SdcCircleRef(SdcCircleRef source) : base(source) { }
        public SdcCircleRef(string source) : base(source) { }
        public SdcCircleRef() : base( "CIRCLE", System.Guid.NewGuid()) { }
        public SdcCircleRef(SdcCurveRef source) : base(source) { }
        public SdcCircleRef(SdcGeometryRef source) : base(source) { }
        public SdcCircleRef(SdcRef source) : base(source) { }
        public SdcCircleRef(System.Guid source) : base( "CIRCLE", source) { }
        /// <summary>
        /// One shared instance holding Guid.Empty.
        /// </summary>
        public static SdcCircleRef Empty = new SdcCircleRef(System.Guid.Empty);
    }
}
