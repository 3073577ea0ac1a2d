/*
 * Converts ASME tolerance objects in place from millimetres to inches by dividing by 25.4. Feature
 * control frames pass each tolerance section and datum reference cell to the overloads below, and
 * those overloads skip null arguments. As with the feature conversions, calling a method twice
 * divides twice.
 */
using Cruiser.Metrology.Models.Tolerances;

namespace PcDmisDispatcher.Extensions
{
    public static class ToleranceExtensions
    {
        /// <summary>
        /// The nominal size and both limits are scaled together, so a 10.0 mm nominal with a 10.1
        /// mm limit becomes about 0.3937 and 0.3976 in.
        /// </summary>
        public static void ToInch(this ASMESizeTolerance size)
        {
            size.NominalSize/=25.4;
            size.UpperLimit /= 25.4;
            size.LowerLimit /= 25.4;
        }
        public static void ToInch(this ASMEFeatureControlFrame fcf)
        {
            // fcf and its ToleranceDatumPair are used without a null check; a null
            // ToleranceSection is handled by the overload it is passed to.
            ToInch(fcf.ToleranceDatumPair.ToleranceSection);
            if (fcf.ToleranceDatumPair.DatumReferenceCells != null)
            {
                foreach (var cell in fcf.ToleranceDatumPair.DatumReferenceCells)
                {
                    ToInch(cell);
                }
            }
        }
        public static void ToInch(this ASMEToleranceSection toleranceSection)
        {
            if (toleranceSection != null)
            {
                // Every linear distance of the section is scaled, including the polar zone origin
                // through its own overload.
                toleranceSection.Tolerance /= 25.4;
                ToInch(toleranceSection.PolarZone);
                toleranceSection.ProjectedZoneDistance = toleranceSection.ProjectedZoneDistance / 25.4;
                toleranceSection.UnequallyDisposedDistance = toleranceSection.UnequallyDisposedDistance / 25.4;
                toleranceSection.PerUnitExtent1 = toleranceSection.PerUnitExtent1 / 25.4;
                toleranceSection.PerUnitExtent2 = toleranceSection.PerUnitExtent2 / 25.4;
            }
        }

        public static void ToInch(this PolarToleranceZone polarToleranceZone)
        {
            if (polarToleranceZone != null)
            {
                // Origin is used without a null check once the zone itself is non-null.
                polarToleranceZone.Origin.X /= 25.4;
                polarToleranceZone.Origin.Y /= 25.4;
                polarToleranceZone.Origin.Z /= 25.4;
            }
        }
        public static void ToInch(this ASMECompositeFeatureControlFrame compFCF)
        {
            // Each tolerance/datum pair of the composite frame is converted in the same way as a
            // single frame.
            foreach (ASMEToleranceDatumSectionPair pair in compFCF.ToleranceDatumPairs)
            {
                ToInch(pair.ToleranceSection);
                if (pair.DatumReferenceCells != null)
                {
                    foreach (var cell in pair.DatumReferenceCells)
                    {
                        ToInch(cell);
                    }
                }
            }
        }
        public static void ToInch(this ASMEDatumReferenceCell datumReferenceCell)
        {
            if (datumReferenceCell != null)
            {
                // Only the specified boundary of a datum cell is a length; no other member of the
                // cell is changed.
                datumReferenceCell.SpecifiedBoundary /= 25.4;
            }
        }
    }
}
