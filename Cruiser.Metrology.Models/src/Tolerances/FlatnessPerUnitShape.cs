/*
 * Square, Rectangle and Circular take 0, 1 and 2 implicitly.
 */
namespace Cruiser.Metrology.Models.Tolerances
{
    public enum FlatnessPerUnitShape
    {
        Square,
        Rectangle,
        Circular
    }
}
