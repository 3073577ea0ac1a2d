namespace lanrefen.generated
{
    /// <summary>
    /// Helpers the generated reference classes import with "using static"; none of them is called.
    /// </summary>
    public static class SdcGeneratedFunctions
    {
    }
}
