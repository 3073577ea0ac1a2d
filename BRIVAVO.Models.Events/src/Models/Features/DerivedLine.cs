/*
 * Nominal line given by its centre point, a direction vector and a length.
 */
namespace BRIVAVO.Models.Features
{
    public class DerivedLine : Feature
    {
        public Point3 Center { get; set; }
        public Vector3 Vector { get; set; }
        public double Length { get; set; }
    }
}
