/*
 * Nominal width feature given by a centre point, a surface normal, a size and the side that holds
 * material.
 */
namespace BRIVAVO.Models.Features
{
    public class Width : Feature
    {
        public Point3 Center { get; set; }
        public Vector3 SurfaceNormal { get; set; }
        public double Size { get; set; }
        public InOutSense InOutSense { get; set; }
    }
}
