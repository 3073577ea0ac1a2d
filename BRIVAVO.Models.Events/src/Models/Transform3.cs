namespace BRIVAVO.Models
{
    /// <summary>
    /// A rigid transform: three rotation rows and the translation.
    /// </summary>
    public class Transform3
    {
        public Vector3 Row0 { get; set; }
        public Vector3 Row1 { get; set; }
        public Vector3 Row2 { get; set; }
        public Point3 Offset { get; set; }
    }
}
