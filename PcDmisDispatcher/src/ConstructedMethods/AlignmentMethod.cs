/*
 * Holds the axis setting of a constructed alignment and moves it to and from the first toggle
 * field of a PCDLRN command. The copy constructor, which Clone uses, copies the axis. CompareTo
 * returns 0 only for another AlignmentMethod with the same axis.
 */
using PcDmisDispatcher.CommandsBase;
using PcDmisDispatcher.Enum;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class AlignmentMethod : BaseMethod
    {
        private AlignmentMethodAxisTypeEnum axis = AlignmentMethodAxisTypeEnum.WORKPLANE;
        public AlignmentMethodAxisTypeEnum Axis { get => axis; set => axis = value; }

        public AlignmentMethod() { }
        public AlignmentMethod(AlignmentMethod method)
        {
            this.Axis = method.Axis;
        }

        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {

            // The toggle's integer is cast straight to the enum with no range check, so an unknown
            // value is kept as an unnamed enum value.
            Axis =(AlignmentMethodAxisTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_TOGGLE, 0);

            return true;
        }

        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {

            cmd.SetToggleString((int)Axis, PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_TOGGLE, 0);

            return true;
        }


        public override object Clone()
        {
            return new AlignmentMethod(this);
        }

        public override int CompareTo(object obj)
        {
            if (obj is AlignmentMethod)
            {
                AlignmentMethod aligMethod = obj as AlignmentMethod;
                // CompareTo only ever returns -1 or 0, so it works as an equality test, not an
                // ordering.
                if (Axis != aligMethod.Axis) return -1;

                return 0;
            }
            return -1;
        }
    }
}
