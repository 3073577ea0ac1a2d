namespace Lantezo.Hardware.Models;

/// <summary>
/// The latest JSON schema version that triCreo is using
/// MUST stay in sync with the latest version. Do not edit or forget about this!
/// </summary>
public class HardwareSchemaVersion
{
    public static string NewestSchema = "1.1";
}
