/*
 * Empty abstract base that CloudEvent.Create requires of every payload type.
 */
namespace BRIVAVO.Models.Events
{
#pragma warning disable CA1012 // Abstract types should not have constructors
    public abstract class EventTypeBase
#pragma warning restore CA1012 // Abstract types should not have constructors
    {
    }
}
