/*
 * Adds an optional name to the datum id and feature ids.
 */
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class ASMEDatum : BaseDatum
    {
        public string Name { get; set; }
    }
}
