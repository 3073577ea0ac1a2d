namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

/// <summary>
/// Represents a file with its content and content type.
/// </summary>
public class File
{
    /// <summary>
    /// The file content.
    /// </summary>
    public byte[] Content;

    /// <summary>
    /// The content type of the file.
    /// </summary>
    public string ContentType;
}
