/*
 * Adds the math type to the shared best-fit settings. Each read, write, copy and comparison runs
 * the BestFitMethod part first and then handles the math type, which sits in the JIMENSION2
 * toggle.
 */
using PcDmisDispatcher.CommandsBase;
using PcDmisDispatcher.Enum;
using System;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class CircleBestFitMethod : BestFitMethod
    {
        /// <summary>
        /// Defaults to least squares until a command is read.
        /// </summary>
        private BestfitMathTypeEnum bestFitMathType = BestfitMathTypeEnum.LEAST_SQR;
        public BestfitMathTypeEnum BestFitMathType { get => bestFitMathType; set => bestFitMathType = value; }


        public CircleBestFitMethod() { }
        public CircleBestFitMethod(CircleBestFitMethod method) : base(method)
        {
            this.BestFitMathType = method.BestFitMathType;
        }

        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {
            // The base reads the outlier, filter and 2D/3D fields; its return value is not
            // checked.
            base.FromPcdmisCommand(cmd);

            BestFitMathType =(BestfitMathTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_JIMENSION2, 0);

            return true;
        }

        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {
            base.ToPcdmisCommand(ref cmd);

            cmd.SetToggleString((int)BestFitMathType, PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_JIMENSION2, 0);

            return true;
        }


        public override object Clone()
        {
            return new CircleBestFitMethod(this);
        }

        public override int CompareTo(object obj)
        {
            if (obj is CircleBestFitMethod)
            {
                // The base check covers the five shared best-fit settings, with epsilon for the
                // doubles; any difference there ends the comparison.
                if (base.CompareTo(obj) != 0) return -1;

                CircleBestFitMethod other = obj as CircleBestFitMethod;
                if (BestFitMathType != other.BestFitMathType) return -1;

                return 0;
            }
            return -1;
        }
    }
}
