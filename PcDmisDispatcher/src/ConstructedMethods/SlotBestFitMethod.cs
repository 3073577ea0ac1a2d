/*
 * Stores one toggle, the 2D or 3D slot type of a slot best-fit method, and moves it between the
 * enum and the command's SLOTFIT_SLOT_TYPE toggle through its integer value. CompareTo returns 0
 * when the types match and -1 otherwise.
 */
using PcDmisDispatcher.Enum;

namespace PcDmisDispatcher.ConstructedMethods {
    public class SlotBestFitMethod : BaseMethod {
        public Enum.TwoDThreeDTypeEnum TwoDThreeDType { get => twoDThreeDType; set => twoDThreeDType = value; }

        private Enum.TwoDThreeDTypeEnum twoDThreeDType;

        public SlotBestFitMethod() {
        }

        public SlotBestFitMethod(SlotBestFitMethod method) {
            TwoDThreeDType = method.TwoDThreeDType;
        }

        public override bool FromPcdmisCommand(PCDLRN.Command cmd) {
            // The toggle's integer is cast directly to the enum, so the enum's numbering must
            // match the toggle's order.
            TwoDThreeDType = (TwoDThreeDTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_SLOTFIT_SLOT_TYPE);
            return true;
        }

        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd) {
            cmd.SetToggleString((int)TwoDThreeDType, PCDLRN.ENUM_FIELD_TYPES.FIELD_SLOTFIT_SLOT_TYPE);
            return true;
        }

        public override object Clone() => new SlotBestFitMethod(this);

        public override int CompareTo(object obj) {
            if (obj is SlotBestFitMethod sslot) {
                if (TwoDThreeDType != sslot.TwoDThreeDType) {
                    return -1;
                }
                return 0;
            }
            return -1;
        }
    }
}
