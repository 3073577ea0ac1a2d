/*
 * Reflector kinds; Undefined is 0, which makes it this enum's default value.
 */
namespace Lantezo.Hardware.Models
{
    public enum ReflectorType
    {
        Undefined,
        Prism,
        Tape
    }
}
