/*
 * Holds a single array of double values under the name Values.
 */
namespace Cruiser.Metrology.Models
{
    public class HitData
    {
        public double[] Values { get; set; }
    }
}
