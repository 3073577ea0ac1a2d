/*
 * Pairs one instance's schema number with a shared static newest-schema value, initially 2.
 */
namespace Lantezo.MachineConfig.Models;

public class MachineConfigSchemaVersion
{
    public int                  CurrentSchema;
    public static int           NewestSchema                                  = 2;
}
