/*
 * Round-trips one offset value between this object and a PCDLRN Command, reading and writing it as
 * text at index 1 of a single field. CompareTo treats two instances as equal when their offsets
 * differ by no more than the inherited epsilon, and returns -1 otherwise.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;
using System;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class PlaneOffsetMethod : BaseMethod
    {
        private const ENUM_FIELD_TYPES OffsetField = (ENUM_FIELD_TYPES)74;

        private double offset = 0;
        public double Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        public PlaneOffsetMethod()
        {

        }

        public PlaneOffsetMethod(PlaneOffsetMethod method)
        {
            Offset = method.Offset;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            // TryParse sets offset to 0 if the text does not parse, so a blank field clears any
            // earlier value.
            double.TryParse(cmd.GetText(OffsetField, 1), out offset);
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            cmd.PutText(Offset.ToString(), OffsetField, 1);

            return true;
        }

        public override object Clone()
        {
            return new PlaneOffsetMethod(this);
        }

        public override int CompareTo(object obj)
        {
            if (obj is PlaneOffsetMethod)
            {
                var rhs = obj as PlaneOffsetMethod;
                if (Math.Abs(Offset - rhs.Offset) > epsilon)
                {
                    return -1;
                }

                return 0;
            }

            return -1;
        }
    }
}
