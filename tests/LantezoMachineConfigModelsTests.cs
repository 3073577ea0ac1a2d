/*
 * Checks that CloudEvent.Create takes the descriptor type and version from a machine-config
 * payload, and that serializing the envelope writes the probe reference as its AsString text under
 * a camelCased key.
 */
using BRIVAVO.Models.Events;
using Lantezo.MachineConfig.Models.Events;
using Lantezo.Schema.V1009;
using Xunit;

public class LantezoMachineConfigModelsTests
{
    [Fact]
    public void CloudEventCreate_WithMachineConfigEvent_CarriesDescriptorTypeAndVersion()
    {
        var payload = new EventType.ToolChangerAssignmentUpdate { MagazineRef = new MagazineAssemblyRef(), ProbeRef = new ToolAssemblyRef() };
        var e = CloudEvent.Create(payload, "machine-config");
        Assert.Equal(("Lantezo.ToolChanger.AssignmentUpdate", "1"), (e.Type, e.TypeVersion));
        Assert.Contains("\"probeRef\":\"" + payload.ProbeRef.AsString + "\"", Lantezo.Schema.V1009.JsonConvert.SerializeObject(e));
    }
}
