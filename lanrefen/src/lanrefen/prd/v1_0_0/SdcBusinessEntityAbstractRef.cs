/*
 * Base ref for business entities. The two-argument constructor lets derived ref types pass their
 * own type tag, while the parameterless constructor and Empty of this class use
 * "BUSINESSENTITYABSTRACT".
 */
using System;
using lanrefen.generated;

namespace lanrefen.prd.v1_0_0
{
  public class SdcBusinessEntityAbstractRef : SdcRef
  {

    public static SdcBusinessEntityAbstractRef Empty = new SdcBusinessEntityAbstractRef("BUSINESSENTITYABSTRACT", System.Guid.Empty);

    public SdcBusinessEntityAbstractRef(SdcBusinessEntityAbstractRef source) : base(source) { }

    public SdcBusinessEntityAbstractRef(string source) : base(source) { }

    public SdcBusinessEntityAbstractRef() : base("BUSINESSENTITYABSTRACT", System.Guid.NewGuid()) { }

    public SdcBusinessEntityAbstractRef(SdcRef source) : base(source) { }

    public SdcBusinessEntityAbstractRef(string type, System.Guid source) : base(type, source)
    {

    }

  }
}
