/*
 * Nominal sphere given by a centre position, a diameter and whether material lies inside or
 * outside.
 */
namespace BRIVAVO.Models.Features
{
    public class Sphere : Feature
    {
        public Point3 Position { get; set; }
        public double Diameter { get; set; }
        public InOutSense InOutSense { get; set; }
    }
}
