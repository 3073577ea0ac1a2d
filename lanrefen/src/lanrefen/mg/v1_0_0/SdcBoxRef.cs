/*
 * Typed reference to a box. Only the parameterless and Guid constructors supply the "BOX" tag; the
 * others hand their argument to the base unchanged.
 */
using lanrefen.generated;

namespace lanrefen.mg.v1_0_0
{
    public class SdcBoxRef : SdcSurfaceRef
    {
        public SdcBoxRef(SdcBoxRef source) : base(source) { }
        public SdcBoxRef(string source) : base(source) { }
        /// <summary>
        /// Each call draws a new Guid, so two default-built refs get different ids.
        /// </summary>
        public SdcBoxRef() : base( "BOX", System.Guid.NewGuid()) { }
        public SdcBoxRef(SdcSurfaceRef source) : base(source) { }
        public SdcBoxRef(SdcGeometryRef source) : base(source) { }
        public SdcBoxRef(SdcRef source) : base(source) { }
        public SdcBoxRef(System.Guid source) : base( "BOX", source) { }
        /// <summary>
        /// Built once from Guid.Empty and shared by every caller.
        /// </summary>
        public static SdcBoxRef Empty = new SdcBoxRef(System.Guid.Empty);
    }
}
