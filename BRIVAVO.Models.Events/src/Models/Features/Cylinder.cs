/*
 * Nominal cylinder given by a centre point, an axis direction, a length, a diameter and whether
 * material lies inside or outside.
 */
namespace BRIVAVO.Models.Features
{
    public class Cylinder : Feature
    {
        public Point3 Center { get; set; }
        public Vector3 Axis { get; set; }
        public double Length { get; set; }
        public double Diameter { get; set; }
        public InOutSense InOutSense { get; set; }
    }
}
