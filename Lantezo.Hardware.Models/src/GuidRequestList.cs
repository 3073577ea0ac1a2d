using System;
using System.Collections.Generic;

namespace Lantezo.Hardware.Models;

/// <summary>
/// Class that represents a Guid request list.
/// </summary>
public class GuidRequestList
{
    /// <summary>
    /// The property must be present in the JSON, but an empty array is accepted.
    /// </summary>
    [Newtonsoft.Json.JsonRequired]
    public IEnumerable<Guid> ComponentList { get; set; }
}
