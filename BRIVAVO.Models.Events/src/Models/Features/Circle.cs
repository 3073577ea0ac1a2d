/*
 * Nominal circle given by a centre position, a plane normal, a diameter and the side that holds
 * material.
 */
namespace BRIVAVO.Models.Features
{
    public class Circle : Feature
    {
        public Point3 Position { get; set; }
        public Vector3 Normal { get; set; }
        public double Diameter { get; set; }
        public InOutSense InOutSense { get; set; }
    }
}
