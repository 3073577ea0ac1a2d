/*
 * Stores one best-fit math type and maps it to and from a single toggle field of a PCDLRN Command,
 * casting the integer toggle value to and from BestfitMathTypeEnum. Clone copies that value
 * through the copy constructor. CompareTo returns 0 only for another instance of this class with
 * the same math type, and -1 in every other case.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class CylinderConeSphereBestFitMethod : BaseMethod
    {
        private const ENUM_FIELD_TYPES BestFitMathTypeField = (ENUM_FIELD_TYPES)51;

        /// <summary>
        /// Stays LEAST_SQR until FromPcdmisCommand or a caller changes it.
        /// </summary>
        private BestfitMathTypeEnum bestFitMathType = BestfitMathTypeEnum.LEAST_SQR;
        public BestfitMathTypeEnum BestFitMathType
        {
            get { return bestFitMathType; }
            set { bestFitMathType = value; }
        }

        public CylinderConeSphereBestFitMethod()
        {

        }

        public CylinderConeSphereBestFitMethod(CylinderConeSphereBestFitMethod method)
        {
            BestFitMathType = method.BestFitMathType;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            BestFitMathType = (BestfitMathTypeEnum)cmd.get_GetToggleValue(BestFitMathTypeField, 0);
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            cmd.SetToggleString((int)BestFitMathType, BestFitMathTypeField, 0);

            return true;
        }

        public override object Clone()
        {
            return new CylinderConeSphereBestFitMethod(this);
        }

        public override int CompareTo(object obj)
        {
            if (obj is CylinderConeSphereBestFitMethod)
            {
                var rhs = obj as CylinderConeSphereBestFitMethod;
                if (BestFitMathType != rhs.BestFitMathType)
                {
                    return -1;
                }

                return 0;
            }

            return -1;
        }
    }
}
