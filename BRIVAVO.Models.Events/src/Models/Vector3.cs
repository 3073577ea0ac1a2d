namespace BRIVAVO.Models
{
    /// <summary>
    /// A direction in model space.
    /// </summary>
    public class Vector3
    {
        public double I { get; set; }
        public double J { get; set; }
        public double K { get; set; }
    }
}
