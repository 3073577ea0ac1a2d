/*
 * Equal, or NotEqual, which also matches when the field is absent.
 */
namespace Cruiser.Documents.Communication.Models.Properties
{
    public enum QueryExpression
    {
        Equal,
        NotEqual
    }
}
