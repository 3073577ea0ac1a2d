/*
 * Carries a circular type, a reference vector choice, a reference point choice and a theoretical
 * height, and converts them to and from a PCDLRN Command. The three choices travel as integer
 * toggle values cast to and from the project's enums, and the height travels as text. RefPoint and
 * TheoHeight take part only when CircularType is HEIGHT: FromPcdmisCommand reads them and
 * CompareTo checks them only in that case, while ToPcdmisCommand writes all four values
 * regardless.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;
using System;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class CircleSphereMethod : BaseMethod
    {
        private const ENUM_FIELD_TYPES CircularTypeField = (ENUM_FIELD_TYPES)42;
        private const ENUM_FIELD_TYPES RefVectorField = (ENUM_FIELD_TYPES)132;
        private const ENUM_FIELD_TYPES RefPointField = (ENUM_FIELD_TYPES)243;
        private const ENUM_FIELD_TYPES TheoHeightField = (ENUM_FIELD_TYPES)37;

        private ConstructedCircleCircularTypeEnum circularType = ConstructedCircleCircularTypeEnum.HEIGHT;

        public ConstructedCircleCircularTypeEnum CircularType
        {
            get { return circularType; }
            set { circularType = value; }
        }

        private ConstructedCircleSphereRefVectorTypeEnum refVector = ConstructedCircleSphereRefVectorTypeEnum.SPHERE_VECTOR;

        public ConstructedCircleSphereRefVectorTypeEnum RefVector
        {
            get { return refVector; }
            set { refVector = value; }
        }

        private ConstructedCircleSphereRefPointTypeEnum refPoint  = ConstructedCircleSphereRefPointTypeEnum.SPHERE_CENTROID;

        public ConstructedCircleSphereRefPointTypeEnum RefPoint
        {
            get { return refPoint; }
            set { refPoint = value; }
        }

        private double theoHeight = 0;
        public double TheoHeight
        {
            get { return theoHeight; }
            set { theoHeight = value; }
        }

        public CircleSphereMethod()
        {

        }

        public CircleSphereMethod(CircleSphereMethod method)
        {
            CircularType = method.CircularType;
            RefPoint = method.RefPoint;
            RefVector = method.RefVector;
            TheoHeight = method.TheoHeight;
        }

        /// <summary>
        /// When CircularType is not HEIGHT, RefPoint and TheoHeight keep whatever they held before
        /// the call. A height that fails to parse is set to 0 by TryParse.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            // Read first, because the HEIGHT test below depends on it.
            CircularType = (ConstructedCircleCircularTypeEnum)cmd.get_GetToggleValue(CircularTypeField, 0);
            RefVector = (ConstructedCircleSphereRefVectorTypeEnum)cmd.get_GetToggleValue(RefVectorField, 0);

            if (CircularType == ConstructedCircleCircularTypeEnum.HEIGHT)
            {
                RefPoint = (ConstructedCircleSphereRefPointTypeEnum)cmd.get_GetToggleValue(RefPointField, 0);
                double.TryParse(cmd.GetText(TheoHeightField, 0), out theoHeight);
            }

            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            // RefPoint and TheoHeight are written even when CircularType is not HEIGHT, so they
            // carry their defaults or earlier values into the command.
            cmd.SetToggleString((int)CircularType, CircularTypeField, 0);
            cmd.SetToggleString((int)RefPoint, RefPointField, 0);
            cmd.SetToggleString((int)RefVector, RefVectorField, 0);
            cmd.PutText(TheoHeight.ToString(), TheoHeightField, 0);

            return true;
        }

        public override object Clone()
        {
            return new CircleSphereMethod(this);
        }

        public override int CompareTo(object obj)
        {
            if (obj is CircleSphereMethod)
            {
                var rhs = obj as CircleSphereMethod;
                if (CircularType != rhs.CircularType || RefVector != rhs.RefVector)
                {
                    return -1;
                }

                if (CircularType == ConstructedCircleCircularTypeEnum.HEIGHT)
                {
                    // The test is written as !(diff < epsilon), so a difference of exactly epsilon
                    // counts as a mismatch here, and so does a NaN height. The other methods use
                    // diff > epsilon, where a difference of exactly epsilon still matches.
                    if (!(Math.Abs(TheoHeight - rhs.TheoHeight) < epsilon) || RefPoint != rhs.RefPoint)
                        return -1;
                }

                return 0;
            }

            return -1;
        }
    }
}
