/*
 * Stores X, Y and Z offsets and moves them between properties and a PCDLRN Command through one
 * field at indices 1, 2 and 3. Reading and writing use the same indices. CompareTo requires all
 * three components to be within the inherited epsilon.
 */
using PCDLRN;
using System;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class PointOffsetMethod : BaseMethod
    {
        private const ENUM_FIELD_TYPES OffsetField = (ENUM_FIELD_TYPES)74;

        private double offsetX = 0;
        public double OffsetX
        {
            get { return offsetX; }
            set { offsetX = value; }
        }

        private double offsetY = 0;
        public double OffsetY
        {
            get { return offsetY; }
            set { offsetY = value; }
        }

        private double offsetZ = 0;
        public double OffsetZ
        {
            get { return offsetZ; }
            set { offsetZ = value; }
        }

        public PointOffsetMethod()
        {

        }

        public PointOffsetMethod(PointOffsetMethod method)
        {
            OffsetX = method.OffsetX;
            OffsetY = method.OffsetY;
            OffsetZ = method.OffsetZ;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            // Indices 1, 2 and 3 of the one field hold X, Y and Z. Each parse is independent, so
            // an unreadable Y becomes 0 while X and Z still load.
            double.TryParse(cmd.GetText(OffsetField, 1), out offsetX);
            double.TryParse(cmd.GetText(OffsetField, 2), out offsetY);
            double.TryParse(cmd.GetText(OffsetField, 3), out offsetZ);
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            cmd.PutText(OffsetX.ToString(), OffsetField, 1);
            cmd.PutText(OffsetY.ToString(), OffsetField, 2);
            cmd.PutText(OffsetZ.ToString(), OffsetField, 3);

            return true;
        }

        public override object Clone()
        {
            return new PointOffsetMethod(this);
        }

        public override int CompareTo(object obj)
        {
            if (obj is PointOffsetMethod)
            {
                var rhs = obj as PointOffsetMethod;
                // A single component off by more than epsilon is enough to return -1.
                if (Math.Abs(OffsetX - rhs.OffsetX) > epsilon || Math.Abs(OffsetY - rhs.OffsetY) > epsilon || Math.Abs(OffsetZ - rhs.OffsetZ) > epsilon)
                {
                    return -1;
                }

                return 0;
            }

            return -1;
        }
    }
}
