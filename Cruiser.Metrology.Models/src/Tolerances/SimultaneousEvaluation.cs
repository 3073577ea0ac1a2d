/*
 * Gathers tolerances of any ToleranceBase subtype into one list that starts empty.
 */
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class SimultaneousEvaluation
    {
        public List<ToleranceBase> FeatureControlFrames { get; set; } = new List<ToleranceBase>();
    }
}
