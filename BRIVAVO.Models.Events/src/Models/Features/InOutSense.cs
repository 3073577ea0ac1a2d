namespace BRIVAVO.Models.Features
{
    /// <summary>
    /// Whether the material of a feature lies inside or outside its surface.
    /// </summary>
    public enum InOutSense
    {
        Inside,
        Outside
    }
}
