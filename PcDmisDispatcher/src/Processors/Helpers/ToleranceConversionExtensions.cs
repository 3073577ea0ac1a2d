/*
 * Four extension methods, each a switch from an enum of the analysis tolerance model to the
 * dispatcher's tolerance enum or to a string. Nothing is stored, so every call stands alone. Each
 * switch ends in a default branch, so an input value without a case gives Undefined or an empty
 * string rather than an exception.
 */
using Cruiser.Metrology.Models.Tolerances;
using PcDmisDispatcher.Enum;

namespace PcDmisDispatcher.Processors.Helpers
{
    /// <summary>
    /// Maps the analysis document's tolerance enums onto the values the tolerance commands take.
    /// </summary>
    public static class ToleranceConversionExtensions
    {
        /// <summary>
        /// A symbol with no command counterpart gives Undefined.
        /// </summary>
        public static ToleranceCommandSegmentType FromCruiserToleranceSymbolToPcDmisType(this ToleranceSymbol symbol)
        {
            // Fourteen symbols have a counterpart. Any other symbol falls to the default branch.
            switch (symbol)
            {
                case ToleranceSymbol.Position: return ToleranceCommandSegmentType.Position;
                case ToleranceSymbol.Concentricity: return ToleranceCommandSegmentType.Concentricity;
                case ToleranceSymbol.Symmetry: return ToleranceCommandSegmentType.Symmetry;
                // Only the two profile symbols change their names here: ProfileOfLine becomes
                // ProfileOfALine, and ProfileOfSurface becomes ProfileOfASurface. The others keep
                // their names.
                case ToleranceSymbol.ProfileOfLine: return ToleranceCommandSegmentType.ProfileOfALine;
                case ToleranceSymbol.ProfileOfSurface: return ToleranceCommandSegmentType.ProfileOfASurface;
                case ToleranceSymbol.Angularity: return ToleranceCommandSegmentType.Angularity;
                case ToleranceSymbol.Perpendicularity: return ToleranceCommandSegmentType.Perpendicularity;
                case ToleranceSymbol.Parallelism: return ToleranceCommandSegmentType.Parallelism;
                case ToleranceSymbol.CircularRunout: return ToleranceCommandSegmentType.CircularRunout;
                case ToleranceSymbol.TotalRunout: return ToleranceCommandSegmentType.TotalRunout;
                case ToleranceSymbol.Straightness: return ToleranceCommandSegmentType.Straightness;
                case ToleranceSymbol.Flatness: return ToleranceCommandSegmentType.Flatness;
                case ToleranceSymbol.Circularity: return ToleranceCommandSegmentType.Circularity;
                case ToleranceSymbol.Cylindricity: return ToleranceCommandSegmentType.Cylindricity;
                default: return ToleranceCommandSegmentType.Undefined;
            }
        }

        /// <summary>
        /// The material condition of a tolerance section: "MMC", "LMC", or empty for RMB.
        /// </summary>
        public static string FromMaterialModifierToPcDmisString(this MaterialModifier modifier)
        {
            // For a tolerance section, the boundary modifiers turn into condition terms: MMB gives
            // "MMC" and LMB gives "LMC". Any other modifier gives an empty string.
            switch (modifier)
            {
                case MaterialModifier.MMB: return "MMC";
                case MaterialModifier.LMB: return "LMC";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// The material boundary of a datum reference: "MMB", "LMB", or empty for RMB.
        /// </summary>
        public static string FromDatumMaterialModifierToPcDmisString(this MaterialModifier modifier)
        {
            // This has the same cases as the section form above, but the strings keep the boundary
            // terms, so MMB gives "MMB". Only these two strings differ between the methods.
            switch (modifier)
            {
                case MaterialModifier.MMB: return "MMB";
                case MaterialModifier.LMB: return "LMB";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Four zone shapes map by name. Any other value gives Undefined.
        /// </summary>
        public static ToleranceSegmentZoneShape FromZoneShapeEnumToPcDmisZoneShape(this ToleranceZoneShapeSymbol zoneShape)
        {
            switch (zoneShape)
            {
                case ToleranceZoneShapeSymbol.Planar: return ToleranceSegmentZoneShape.Planar;
                case ToleranceZoneShapeSymbol.Diameter: return ToleranceSegmentZoneShape.Diameter;
                case ToleranceZoneShapeSymbol.SphericalDiameter: return ToleranceSegmentZoneShape.SphericalDiameter;
                case ToleranceZoneShapeSymbol.RadialArc: return ToleranceSegmentZoneShape.RadialArc;
                default: return ToleranceSegmentZoneShape.Undefined;
            }
        }

        /// <summary>
        /// No per-unit shape (null) gives Undefined.
        /// </summary>
        public static ToleranceSegmentFlatnessPerUnitShape FromFlatnessPerUnitShapeToPcDmisFlatnessPerUnitShape(this FlatnessPerUnitShape? shape)
        {
            // A null matches no case, so it reaches default just as an unlisted shape does.
            switch (shape)
            {
                case FlatnessPerUnitShape.Square: return ToleranceSegmentFlatnessPerUnitShape.Square;
                case FlatnessPerUnitShape.Rectangle: return ToleranceSegmentFlatnessPerUnitShape.Rectangle;
                case FlatnessPerUnitShape.Circular: return ToleranceSegmentFlatnessPerUnitShape.Circular;
                default: return ToleranceSegmentFlatnessPerUnitShape.Undefined;
            }
        }
    }
}
