/*
 * Declares the option sets used when building alignments: best-fit math, internal, external or MCS
 * choice, save mode, autofit constraint, best-fit feature kind and iterate axis. Every enum here
 * starts at 1, so a default value of 0 matches no named member.
 */
namespace PcDmisDispatcher.Alignments
{
    public enum AlignBestfitMathTypeEnum
    {
        LEAST_SQR = 1,
        VECTOR_LST_SQR = 2,
        MIN_MAX = 3
    };

    public enum AlignIntExtTypeEnum
    {
        Internal = 1,
        External = 2,
        MCS = 3
    };

    public enum AlignSaveModeEnum
    {
        MachineToParts = 1,
        Both = 2
    };

    public enum AutofitConstraintEnum
    {
        ROTANDTRANS = 1,
        ROTONLY = 2,
        TRANSONLY = 3
    };

    public enum BestfitFeatureTypeEnum
    {
        Planes = 1,
        Lines = 2,
        Points = 3,
        Circles = 4,
        Cylinders = 5,
        Cones = 6,
        Spheres = 7
    };

    public enum IterateAlignAxisTypeEnum
    {
        Default = 1,
        XAxis = 2,
        YAxis = 3,
        ZAxis = 4
    };

}
