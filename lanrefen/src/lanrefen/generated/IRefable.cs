namespace lanrefen.generated
{
    /// <summary>
    /// A stored object that can be referred to by its reference.
    /// </summary>
    public interface IRefable
    {
        SdcRef Ref { get; }
    }
}
