/*
 * Connection states run from 0 to 4 but are declared in reverse order. NotAvailable uses -1, which
 * lies outside that range.
 */
namespace PCDLRN
{
    public enum MachineConnectionStatus
    {
        NotAvailable = -1,
        MachineHoming = 4,
        MachineDisconnecting = 3,
        MachineConnected = 2,
        MachineConnecting = 1,
        MachineNotConnected = 0
    }
}
