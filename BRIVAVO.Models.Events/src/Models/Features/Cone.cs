/*
 * Nominal cone given by a centre point, an axis direction, a length, its size at that centre and
 * the material side.
 */
namespace BRIVAVO.Models.Features
{
    public class Cone : Feature
    {
        public Point3 Center { get; set; }
        public Vector3 Axis { get; set; }
        public double Length { get; set; }
        public double SizeAtCenter { get; set; }
        public InOutSense InOutSense { get; set; }
    }
}
