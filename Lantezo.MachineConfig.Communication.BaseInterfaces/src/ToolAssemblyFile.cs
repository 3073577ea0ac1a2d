/*
 * Enumerates tool assembly file kinds, with Stl as the only member.
 */
namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

public enum ToolAssemblyFile
{
    /// <summary>
    /// Being zero, Stl is also the default of any unset field.
    /// </summary>
    Stl = 0
}
