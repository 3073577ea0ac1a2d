namespace BRIVAVO.Models
{
    /// <summary>
    /// A position in model space.
    /// </summary>
    public class Point3
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}
