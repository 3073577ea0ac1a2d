/*
 * Settings for a circle constructed from a cylinder: the circular type, a theoretical height, and
 * a reference point and vector. Unlike the cone version, all four settings are always read,
 * written and compared, whatever the circular type. Together they take up three toggle fields and
 * the RETURNMODE text field, and the read and write use the same field types.
 */
using PcDmisDispatcher.CommandsBase;
using PcDmisDispatcher.Enum;
using System;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class CircleCylinderMethod : BaseMethod
    {
        /// <summary>
        /// The defaults are HEIGHT, the cylinder start and the cylinder vector, with a height of 0.
        /// </summary>
        private double theoHeight = 0;
        private ConstructedCircleCircularTypeEnum circularType = ConstructedCircleCircularTypeEnum.HEIGHT;
        private ConstructedCircleCylinderRefVectorTypeEnum refVector = ConstructedCircleCylinderRefVectorTypeEnum.CYLINDER_VECTOR;
        private ConstructedCircleCylinderRefPointTypeEnum refPoint = ConstructedCircleCylinderRefPointTypeEnum.CYLINDER_START;
        public ConstructedCircleCircularTypeEnum CircularType { get => circularType; set => circularType = value; }
        public ConstructedCircleCylinderRefPointTypeEnum RefPoint { get => refPoint; set => refPoint = value; }
        public ConstructedCircleCylinderRefVectorTypeEnum RefVector { get => refVector; set => refVector = value; }
        public double TheoHeight { get => theoHeight; set => theoHeight = value; }

        public CircleCylinderMethod() { }
        /// <summary>
        /// Copies every setting, CircularType included, from the given method.
        /// </summary>
        public CircleCylinderMethod(CircleCylinderMethod method)
        {
            this.CircularType = method.CircularType;
            this.RefPoint = method.RefPoint;
            this.RefVector = method.RefVector;
            this.TheoHeight = method.TheoHeight;
        }

        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {

            // CircularType is read from the same field it is written to.
            CircularType = (ConstructedCircleCircularTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_ANGLEMODE, 0);
            // The reference toggles are cast to their enums unchecked.
            RefPoint = (ConstructedCircleCylinderRefPointTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_ANGLEMODE2, 0);
            RefVector = (ConstructedCircleCylinderRefVectorTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_TOGGLE, 0);
            // A height that does not parse sets the backing field to 0.
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_RETURNMODE, 0), out theoHeight);


            return true;
        }

        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {

            // The height is written with the current culture's ToString, which matches the
            // current-culture TryParse used when reading.
            cmd.SetToggleString((int)CircularType, PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_ANGLEMODE, 0);

            cmd.SetToggleString((int)RefPoint, PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_ANGLEMODE2, 0);
            cmd.SetToggleString((int)RefVector, PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_TOGGLE, 0);
            cmd.PutText(TheoHeight.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_RETURNMODE, 0);

            return true;
        }


        public override object Clone()
        {
            return new CircleCylinderMethod(this);
        }

        public override int CompareTo(object obj)
        {
            if (obj is CircleCylinderMethod)
            {
                CircleCylinderMethod other = obj as CircleCylinderMethod;
                // Heights within epsilon count as equal, for example 10.0 and 10.005. A difference
                // such as 10.0 and 10.02 gives -1, and so does any difference in the three enum
                // settings.
                if (Math.Abs(TheoHeight - other.TheoHeight) > epsilon ||
                    CircularType != other.CircularType || RefPoint != other.RefPoint || RefVector != other.RefVector) 
                    return -1;
                return 0;
            }
            return -1;
        }
    }
}
