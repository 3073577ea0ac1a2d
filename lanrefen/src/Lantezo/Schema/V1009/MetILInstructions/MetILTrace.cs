namespace Lantezo.Schema.V1009.MetILInstructions
{
    /// <summary>
    /// One entry of a MetIL document's trace log.
    /// </summary>
    public class MetILTrace
    {
    }
}
