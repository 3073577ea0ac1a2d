/*
 * Contracts for geometry items: a point, a direction, a vector point that pairs them, and hit and
 * scan points that each hold a nominal (TheoHit) and a measured (MeasHit) vector point. The rest
 * hold values of legacy dimensions or have no members.
 */
namespace PcDmisDispatcher.Interfaces
{
    public interface IPoint
    {
        double X { get; set; }
        double Y { get; set; }
        double Z { get; set; }
    }

    public interface IVector
    {
        double I { get; set; }
        double J { get; set; }
        double K { get; set; }
    }

    public interface IVectorPoint
    {
        IPoint Point { get; set; }
        IVector Vector { get; set; }
        /// <summary>
        /// Clone returns object, so callers must cast the copy.
        /// </summary>
        object Clone();
    }

    public interface IHitPoint
    {
        IVectorPoint TheoHit { get; set; }
        IVectorPoint MeasHit { get; set; }
    }

    public interface IScanPoint
    {
        IVectorPoint TheoHit { get; set; }
        IVectorPoint MeasHit { get; set; }
    }

    /// <summary>
    /// These interfaces have no members and serve only to tag the types that implement them.
    /// </summary>
    public interface IPCDCommandConvertable { }

    public interface IPCDCommandCreatable { }

    public interface IFeature { }

    public interface ILegacyDimension { }

    public interface ILegacyDimensionAnalysis
    {
        bool Textual { get; set; }
        bool Graphical { get; set; }
        double Multiplier { get; set; }
    }

    public interface ILegacyDimensionTolerances
    {
        string Axes { get; set; }
        double Plus { get; set; }
        double Minus { get; set; }
        double Nominal { get; set; }
    }

    public interface IRegistrySettings { }
}
