/*
 * Restricts the generic feature conversion to measured features. Reading from a command succeeds
 * only for eleven listed feature types, and writing succeeds only when the command reports itself
 * as a measured feature. In both cases the work is passed on to the base Feature logic. Clone
 * copies the ID and coordinate type, together with separate copies of the theoretical and measured
 * points.
 */
using PCDLRN;
using PcDmisDispatcher.Features;
using System;

namespace PcDmisDispatcher.MeasuredFeatures
{
    public class MeasuredFeature : Feature
    {
        public MeasuredFeature() : base()
        {
        }

        public MeasuredFeature(MeasuredFeature feature) : base(feature)
        {
        }

        public override object Clone()
        {
            return new MeasuredFeature()
            {
                ID = this.ID,
                CoordinateType = this.CoordinateType,
                TheoPoint = (VectorPoint)this.TheoPoint.Clone(),
                MeasPoint = (VectorPoint)this.MeasPoint.Clone(),
            };
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            // Any type not listed here returns false without calling the base reader.
            if (cmd.Type != OBTYPE.POINT && cmd.Type != OBTYPE.WORKPLANE && cmd.Type != OBTYPE.FCROSS &&
                cmd.Type != OBTYPE.CYLINDER && cmd.Type != OBTYPE.SPHERE && cmd.Type != OBTYPE.FSLOT &&
                cmd.Type != OBTYPE.FRECT && cmd.Type != OBTYPE.CONE && cmd.Type != OBTYPE.TORUS &&
                cmd.Type != OBTYPE.ELLIPSE && cmd.Type != OBTYPE.FREE_FORM_PLANE)
            {
                return false;
            }

            return base.FromPcdmisCommand(cmd);
        }

        public override bool ToPcdmisCommand(ref Command cmdPcdmis)
        {
            // The check uses the command's own IsMeasuredFeature flag, not the type list used when
            // reading.
            if (cmdPcdmis.IsMeasuredFeature == false)
            {
                return false;
            }

            return base.ToPcdmisCommand(ref cmdPcdmis);
        }
    }
}
