/*
 * Round-trips a single distance between this object and a PCDLRN Command as text at index 0 of one
 * field. Clone copies that value, and CompareTo treats two instances as equal when their distances
 * differ by at most the inherited epsilon.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;
using System;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class PointVectorDistanceMethod : BaseMethod
    {
        private const ENUM_FIELD_TYPES DistanceField = (ENUM_FIELD_TYPES)155;

        private double distance = 0;

        public double Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        public PointVectorDistanceMethod()
        {

        }

        public PointVectorDistanceMethod(PointVectorDistanceMethod method)
        {
            Distance = method.Distance;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            // A distance that fails to parse is set to 0.
            double.TryParse(cmd.GetText(DistanceField, 0), out distance);
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            cmd.PutText(Distance.ToString(), DistanceField, 0);

            return true;
        }

        public override object Clone()
        {
            return new PointVectorDistanceMethod(this);
        }

        /// <summary>
        /// Returns -1 both for unequal distances and for an obj of another type; the is test is
        /// false for null, so a null obj also gives -1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is PointVectorDistanceMethod)
            {
                var rhs = obj as PointVectorDistanceMethod;
                if (Math.Abs(Distance - rhs.Distance) > epsilon)
                {
                    return -1;
                }

                return 0;
            }

            return -1;
        }
    }
}
