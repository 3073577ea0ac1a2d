namespace BRIVAVO.Models
{
    /// <summary>
    /// A measured or nominal point with its surface direction.
    /// </summary>
    public class Hit
    {
        public Point3 Point { get; set; }
        public Vector3 Vector { get; set; }
    }
}
