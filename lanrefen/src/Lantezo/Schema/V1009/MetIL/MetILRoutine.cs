namespace Lantezo.Schema.V1009.MetIL
{
    /// <summary>
    /// A MetIL routine, the object a MetILRoutineRef refers to.
    /// </summary>
    public class MetILRoutine
    {
    }
}
