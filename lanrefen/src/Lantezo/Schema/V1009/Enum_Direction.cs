namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// Direction of a recorded hardware communication; no value is named by the schema classes.
    /// </summary>
    public enum Enum_Direction
    {
    }
}
