/*
 * Nominal ellipse given by a centre position, a plane normal, the direction of the major axis,
 * both diameters and the side of its boundary that holds material.
 */
namespace BRIVAVO.Models.Features
{
    public class Ellipse : Feature
    {
        public Point3 Position { get; set; }
        public Vector3 Normal { get; set; }
        public Vector3 MajorAxisVector { get; set; }
        public double MajorDiameter { get; set; }
        public double MinorDiameter { get; set; }
        public InOutSense InOutSense { get; set; }
    }
}
