/*
 * Lists the kinds of value a template field can hold; FieldTemplate writes them by name.
 */
namespace Cruiser.Templates.Models
{
    public enum FieldType
    {
        String = 0,
        Boolean = 1,
        Integer = 2,
        Float = 3,
        DateTime = 4,
        Guid = 5,
        Point = 6,
        Vector = 7,
        Hit = 8,
        Json = 9,
        ImagePath = 10,
    }
}
