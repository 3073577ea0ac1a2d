/*
 * Lists the modifiers a template field can carry, written by name.
 */
namespace Cruiser.Templates.Models
{
    public enum FieldModifier
    {
        None = 0,
        Range = 1,
        List = 2,
        Array = 3,
    }
}
