using System.Collections.Generic;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.Hardware.Models;

/// <summary>
/// Class that represents a Hardware Component request list.
/// </summary>
public class HardwareComponentRequestList : RequestList<SdcAbstractHardware__Ref, ISdcAbstractHardware>
{
}



/// <summary>
/// Class that represents a Controller request list.
/// </summary>
public class ControllerRequestList : RequestList<SdcController__Ref, SdcController>
{
}

/// <summary>
/// Class that represents a Firmware request list.
/// </summary>
public class FirmwareRequestList : RequestList<SdcFirmware__Ref, SdcFirmware>
{
}

/// <summary>
/// Class that represents a Firmware Version request list.
/// </summary>
public class FirmwareVersionRequestList : RequestList<SdcFirmwareVersion__Ref, SdcFirmwareVersion__Ref>
{
}

/// <summary>
/// Class that represents a Fixture request list.
/// </summary>
public class FixtureRequestList : RequestList<SdcFixture__Ref, SdcFixture>
{
}

/// <summary>
/// Class that represents a Machine request list.
/// </summary>
public class SdcMachineRequestList : RequestList<SdcMachine__Ref, SdcMachine>
{
}

/// <summary>
/// Class that represents a Magazine request list.
/// </summary>
public class SdcMagazineRequestList : RequestList<SdcMagazine__Ref, SdcMagazine>
{
}

/// <summary>
/// Class that represents a Property request list.
/// </summary>
public class PropertyRequestList : RequestList<NexusPlatform.SdcSchema.lanrefen.prd.v1_0_0.SdcBusinessEntity__Ref, NexusPlatform.SdcSchema.lanrefen.prd.v1_0_0.ISdcBusinessEntity>
{
}

/// <summary>
/// Class that represents a Tool Component request list.
/// </summary>
public class ToolComponentRequestList : RequestList<SdcToolComponent__Ref, SdcToolComponent>
{
}

/// <summary>
/// Class that represents a Calibration Routine request list.
/// </summary>
public class CalibrationRoutineRequestList
{
    /// <summary>
    /// Unlike the generic lists, this one has no dereferencer and is not bound to a reference type.
    /// JsonRequired makes deserialization fail when the property is absent from the JSON.
    /// </summary>
    [Newtonsoft.Json.JsonRequired]
    public IEnumerable<Lantezo.Schema.V1012.CalibrationRoutineId> ComponentTypeList { get; set; }
} 
