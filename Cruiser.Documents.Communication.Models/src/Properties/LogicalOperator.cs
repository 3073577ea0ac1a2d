/*
 * Chooses whether a property search needs every query matched or one.
 */
namespace Cruiser.Documents.Communication.Models.Properties
{
    public enum LogicalOperator
    {
        Or,
        And
    }
}
