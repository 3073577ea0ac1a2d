/*
 * Enumerates fit computations; Default, zero, is what default(MathType) yields.
 */
namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public enum MathType
    {
        Default = 0,
        LeastSquares = 1,
        MinMax = 2,
        ConstrainedL2 = 3
    }
}
