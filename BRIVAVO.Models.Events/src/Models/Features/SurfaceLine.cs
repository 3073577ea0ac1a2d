/*
 * Nominal line given by a centre, a direction vector, a normal vector and a length.
 */
namespace BRIVAVO.Models.Features
{
    public class SurfaceLine : Feature
    {
        public Point3 Center { get; set; }
        public Vector3 Vector { get; set; }
        public Vector3 Normal { get; set; }
        public double Length { get; set; }
    }
}
