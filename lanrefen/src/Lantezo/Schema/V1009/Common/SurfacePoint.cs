using lanrefen.mt.v1_0_0;

namespace Lantezo.Schema.V1009.Common
{
    /// <summary>
    /// A point on a surface with the surface normal there.
    /// </summary>
    public class SurfacePoint
    {
        public SdcVector3 Location { get; set; }

        public SdcVector3 Normal { get; set; }
    }
}
