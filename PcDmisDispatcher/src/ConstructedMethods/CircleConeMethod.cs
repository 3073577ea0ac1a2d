/*
 * Settings for a circle constructed from a cone: the circular type, a trace value, and a reference
 * point and vector. The reference point and vector are read, written and compared only when the
 * circular type is HEIGHT. With any other type they keep their previous or default values and do
 * not affect CompareTo. The trace value is stored as text in the RETURNMODE field.
 */
using PcDmisDispatcher.CommandsBase;
using PcDmisDispatcher.Enum;
using System;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class CircleConeMethod : BaseMethod
    {
        /// <summary>
        /// The defaults are HEIGHT with the cone vertex and cone vector, so a new instance writes
        /// all four fields.
        /// </summary>
        private double traceValue = 0;
        private ConstructedCircleCircularTypeEnum circularType = ConstructedCircleCircularTypeEnum.HEIGHT;
        private ConstructedCircleConeRefVectorTypeEnum refVector = ConstructedCircleConeRefVectorTypeEnum.CONE_VECTOR;
        private ConstructedCircleConeRefPointTypeEnum refPoint = ConstructedCircleConeRefPointTypeEnum.CONE_VERTEX;
        public ConstructedCircleCircularTypeEnum CircularType { get => circularType; set => circularType = value; }
        public ConstructedCircleConeRefPointTypeEnum RefPoint { get => refPoint; set => refPoint = value; }
        public ConstructedCircleConeRefVectorTypeEnum RefVector { get => refVector; set => refVector = value; }
        public double TraceValue { get => traceValue; set => traceValue = value; }

        public CircleConeMethod() { }
        public CircleConeMethod(CircleConeMethod method)
        {
            this.CircularType = method.CircularType;
            this.RefPoint = method.RefPoint;
            this.RefVector = method.RefVector;
            this.TraceValue = method.TraceValue;
        }

        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {

            CircularType = (ConstructedCircleCircularTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_ANGLEMODE, 0);

            // A trace value that does not parse sets the backing field to 0.
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_RETURNMODE, 0), out traceValue);

            // With any other circular type the reference fields are not read, so values from an
            // earlier read or set remain.
            if (CircularType == ConstructedCircleCircularTypeEnum.HEIGHT)
            {
                RefPoint = (ConstructedCircleConeRefPointTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_ANGLEMODE2, 0);
                RefVector = (ConstructedCircleConeRefVectorTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_TOGGLE, 0);
            }

            return true;
        }

        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {

            cmd.SetToggleString((int)CircularType, PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_ANGLEMODE, 0);
            cmd.PutText(TraceValue.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_RETURNMODE, 0);
            // This mirrors the read: the reference toggles are written only for HEIGHT, so both
            // directions use the same fields.
            if (CircularType == ConstructedCircleCircularTypeEnum.HEIGHT)
            {
                cmd.SetToggleString((int)RefPoint, PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_ANGLEMODE2, 0);
                cmd.SetToggleString((int)RefVector, PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_TOGGLE, 0);
            }

            return true;
        }


        public override object Clone()
        {
            return new CircleConeMethod(this);
        }

        public override int CompareTo(object obj)
        {
            if (obj is CircleConeMethod)
            {
                CircleConeMethod other = obj as CircleConeMethod;
                // Here equality needs the difference to be below epsilon: trace values 5.0 and
                // 5.005 match, while 5.0 and 5.02 do not.
                if (Math.Abs( TraceValue - other.TraceValue) < epsilon  && CircularType == other.CircularType)
                {
                    // For a non-HEIGHT type the result is 0 even if the reference point or vector
                    // differ.
                    if (CircularType == ConstructedCircleCircularTypeEnum.HEIGHT)
                    {
                        if (RefPoint == other.RefPoint && RefVector == other.RefVector) return 0;

                        return -1;
                    }
                    return 0;
                }
                return -1;
            }
            return -1;
        }
    }
}
