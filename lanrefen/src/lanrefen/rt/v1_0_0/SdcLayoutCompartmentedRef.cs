/*
 * Reference tagged "LAYOUTCOMPARTMENTED" that accepts any ref up the layout chain. The Guid
 * constructor's tag passes through the (type, Guid) constructors of SdcLayoutRef, SdcLayoutBaseRef
 * and SdcLayoutAbstractRef, and reaches SdcRef unchanged.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcLayoutCompartmentedRef : SdcLayoutRef
    {
        public SdcLayoutCompartmentedRef(SdcLayoutCompartmentedRef source) : base(source) { }
        public SdcLayoutCompartmentedRef(string source) : base(source) { }
        public SdcLayoutCompartmentedRef() : base( "LAYOUTCOMPARTMENTED", System.Guid.NewGuid()) { }
        public SdcLayoutCompartmentedRef(SdcLayoutRef source) : base(source) { }
        public SdcLayoutCompartmentedRef(SdcLayoutBaseRef source) : base(source) { }
        public SdcLayoutCompartmentedRef(SdcLayoutAbstractRef source) : base(source) { }
        public SdcLayoutCompartmentedRef(generated.SdcRef source) : base(source) { }
        public SdcLayoutCompartmentedRef(System.Guid source) : base( "LAYOUTCOMPARTMENTED", source) { }
        /// <summary>
        /// One shared instance holding Guid.Empty.
        /// </summary>
        public static SdcLayoutCompartmentedRef Empty = new SdcLayoutCompartmentedRef(System.Guid.Empty);
    }
}
