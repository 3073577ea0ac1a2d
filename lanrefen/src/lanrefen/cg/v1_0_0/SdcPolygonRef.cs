/*
 * Typed reference to a polygon, derived straight from SdcRef and tagged "POLYGON"; SdcPolygon
 * itself carries no such ref.
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcPolygonRef : lanrefen.generated.SdcRef
  {
    public SdcPolygonRef(SdcPolygonRef source) : base(source) { }
    public SdcPolygonRef(string source) : base(source) { }
    public SdcPolygonRef() : base("POLYGON", Guid.NewGuid()) { }
    
    public SdcPolygonRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcPolygonRef(Guid source) : base("POLYGON", source) { }
    /// <summary>
    /// Guid.Empty with the POLYGON tag.
    /// </summary>
    public new static SdcPolygonRef Empty = new SdcPolygonRef(Guid.Empty);
  }
}
