/*
 * Kinds of hardware component, numbered implicitly from ToolComponent = 0 to QualificationGauge =
 * 4.
 */
namespace Lantezo.Hardware.Models
{
    public enum HardwareComponentType
    {
        ToolComponent,
        Fixture,
        Machine,
        Magazine,
        QualificationGauge
    }
}
