/*
 * Nominal plane given by one position on it and its normal.
 */
namespace BRIVAVO.Models.Features
{
    public class Plane : Feature
    {
        public Point3 Position { get; set; }
        public Vector3 Normal { get; set; }
    }
}
