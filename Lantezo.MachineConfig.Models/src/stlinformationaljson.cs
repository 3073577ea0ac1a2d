/*
 * Plain property bags with no logic: a wrapper holding an array of named entries, each with a
 * string array of joints and a tool-component-end reference.
 */
using lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Models;

public class StlInformationalJson
{
    public StlInformation[]   Stls { get; set; }
}

public class StlInformation
{
    public string                    Name                      { get; set; }
    public string[]                  JointApplicationOrder     { get; set; }
    public SdcToolComponentEndRef    ToolComponentEndRef       { get; set; }
}
