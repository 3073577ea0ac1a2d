/*
 * Holds a method type and a standard-deviation multiple, and converts them to and from a PCDLRN
 * Command, the type as a toggle value and the multiple as text. Both values are always read and
 * written. CompareTo, however, looks at the multiple only when the type is STANDARD_DEVIATION, so
 * the multiple is stored but ignored for equality under any other type.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;
using System;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class PlaneTranslatedMethod : BaseMethod
    {
        private const ENUM_FIELD_TYPES MethodTypeField = (ENUM_FIELD_TYPES)357;
        private const ENUM_FIELD_TYPES StandardDeviationMultipleField = (ENUM_FIELD_TYPES)946;

        /// <summary>
        /// Defaults to STANDARD_DEVIATION, paired with a multiple of 0.
        /// </summary>
        private ConstructedPlaneTranslatedMethodTypeEnum methodType = ConstructedPlaneTranslatedMethodTypeEnum.STANDARD_DEVIATION;

        public ConstructedPlaneTranslatedMethodTypeEnum MethodType
        {
            get { return methodType; }
            set { methodType = value; }
        }

        private double standardDeviationMultiple = 0;

        public double StandardDeviationMultiple
        {
            get { return standardDeviationMultiple; }
            set { standardDeviationMultiple = value; }
        }

        public PlaneTranslatedMethod()
        {

        }

        public PlaneTranslatedMethod(PlaneTranslatedMethod method)
        {
            MethodType = method.MethodType;
            StandardDeviationMultiple = method.StandardDeviationMultiple;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            MethodType = (ConstructedPlaneTranslatedMethodTypeEnum)cmd.get_GetToggleValue(MethodTypeField, 0);
            // A multiple that fails to parse becomes 0.
            double.TryParse(cmd.GetText(StandardDeviationMultipleField, 0), out standardDeviationMultiple);
            
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            cmd.SetToggleString((int)MethodType, MethodTypeField, 0);
            cmd.PutText(StandardDeviationMultiple.ToString(), StandardDeviationMultipleField, 0);
            
            return true;
        }

        public override object Clone()
        {
            return new PlaneTranslatedMethod(this);
        }

        public override int CompareTo(object obj)
        {
            if (obj is PlaneTranslatedMethod)
            {
                var rhs = obj as PlaneTranslatedMethod;
                if (MethodType != rhs.MethodType)
                {
                    return -1;
                }

                // MethodType is known to match on both sides here. For any type other than
                // STANDARD_DEVIATION, two methods with multiples of 2 and 3 still compare equal.
                if (MethodType == ConstructedPlaneTranslatedMethodTypeEnum.STANDARD_DEVIATION && Math.Abs(StandardDeviationMultiple - rhs.StandardDeviationMultiple) > epsilon)
                {
                    return -1;
                }

                return 0;
            }

            return -1;
        }
    }
}
