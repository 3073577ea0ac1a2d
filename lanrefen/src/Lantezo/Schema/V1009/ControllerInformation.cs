/*
 * Bundles the controller, firmware and firmware version refs into one object whose three get-only
 * properties are set once by the constructor and cannot be reassigned afterwards.
 */
#pragma warning disable 1591
namespace Lantezo.Schema.V1009
{
    public class ControllerInformation
    {
        public ControllerInformation(ControllerRef controllerRef, FirmwareRef firmwareRef,
            FirmwareVersionRef firmwareVersionRef)
        {
            ControllerRef = controllerRef;
            FirmwareRef = firmwareRef;
            FirmwareVersionRef = firmwareVersionRef;
        }

        public FirmwareRef FirmwareRef { get; }
        public ControllerRef ControllerRef { get; }
        public FirmwareVersionRef FirmwareVersionRef { get; }
    }
}
