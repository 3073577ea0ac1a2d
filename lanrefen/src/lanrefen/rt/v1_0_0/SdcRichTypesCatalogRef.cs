/*
 * Reference to a catalog, tagged "RICHTYPESCATALOG". It derives straight from SdcRef and has no
 * (type, Guid) constructor, so the only tag it supplies itself is that one.
 */
namespace lanrefen.rt.v1_0_0
{
    public class SdcRichTypesCatalogRef : generated.SdcRef
    {
        public SdcRichTypesCatalogRef(SdcRichTypesCatalogRef source) : base(source) { }
        public SdcRichTypesCatalogRef(string source) : base(source) { }
        public SdcRichTypesCatalogRef() : base( "RICHTYPESCATALOG", System.Guid.NewGuid()) { }
        public SdcRichTypesCatalogRef(generated.SdcRef source) : base(source) { }
        public SdcRichTypesCatalogRef(System.Guid source) : base( "RICHTYPESCATALOG", source) { }
        public static SdcRichTypesCatalogRef Empty = new SdcRichTypesCatalogRef(System.Guid.Empty);
    }
}
