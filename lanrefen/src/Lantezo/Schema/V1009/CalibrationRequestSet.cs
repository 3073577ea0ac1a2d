/*
 * Groups calibration requests under one machine assembly; both fields start non-null and the list
 * starts empty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lantezo.Schema.V1009
{
  public class CalibrationRequestSet
  {
    public MachineAssemblyRef MachineAssemblyRef = new MachineAssemblyRef();
    public List<CalibrationRequest> CalibrationRequests = new List<CalibrationRequest>();
  }
}
