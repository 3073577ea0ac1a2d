namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// A support process, the object a SupportProcessRef refers to.
    /// </summary>
    public class SupportProcess
    {
    }
}
