// These schema namespaces are imported by "using" directives in the generated files, but none of
// their types is used; the declarations make the directives resolve.
namespace lanrefen.uom.v1_0_0 { }
namespace lanrefen.tbx.v1_0_0 { }
namespace lanrefen.md.v1_0_0 { }
namespace lanrefen.cad.v1_0_0 { }
