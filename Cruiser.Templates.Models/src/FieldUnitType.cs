/*
 * Lists the unit kinds a field can use; FieldTemplate requires one.
 */
namespace Cruiser.Templates.Models
{
    public enum FieldUnitType
    {
        None = 0,
        Length = 1,
        Density = 2,
        Speed = 3,
    }
}
