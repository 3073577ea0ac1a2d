/*
 * Asks for calibration of one tool assembly, with free string context; ToolAssemblyRef starts
 * null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lantezo.Schema.V1009
{
  public class CalibrationRequest
  {
    public ToolAssemblyRef ToolAssemblyRef;
    public Dictionary<string, string> Context = new Dictionary<string, string>();
  }
}
