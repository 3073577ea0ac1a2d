/*
 * Holds the curve type of a cast construction and moves it to and from the DIRECTIONDISP toggle of
 * a PCDLRN command. Clone copies the curve type through the copy constructor. CompareTo gives 0
 * only for another CastMethod with an equal curve type.
 */
using PcDmisDispatcher.CommandsBase;
using PcDmisDispatcher.Enum;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class CastMethod : BaseMethod
    {
        /// <summary>
        /// Defaults to Dependent until a command is read or the property is set.
        /// </summary>
        private CurveTypeEnum curveType = CurveTypeEnum.Dependent;
        public CurveTypeEnum CurveType { get => curveType; set => curveType = value; }

        public CastMethod() { }

        public CastMethod(CastMethod method)
        {
            this.CurveType = method.CurveType;
        }

        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {

            // The toggle integer is cast to the enum unchecked.
            CurveType =(CurveTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_DIRECTIONDISP, 0);

            return true;
        }

        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {

            cmd.SetToggleString((int)CurveType, PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_DIRECTIONDISP, 0);

            return true;
        }


        public override object Clone()
        {
            return new CastMethod(this);
        }

        public override int CompareTo(object obj)
        {
            if (obj is CastMethod)
            {
                CastMethod castMethod = obj as CastMethod;
                if (CurveType != castMethod.CurveType) return -1;

                return 0;
            }
            return -1;
        }
    }
}
