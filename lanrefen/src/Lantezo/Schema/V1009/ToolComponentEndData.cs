namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// End data of a tool component, the object a ToolComponentEndDataRef refers to.
    /// </summary>
    public class ToolComponentEndData
    {
    }
}
