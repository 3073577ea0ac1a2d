using System.Collections.Generic;

namespace Cruiser.Metrology.Models
{
    /// <summary>
    /// DTO that provides information to determine what references will have tolerance calculations
    /// </summary>
    public class ToleranceCalculationDependencies
    {
        /// <summary>
        /// A list of sets where each item in a set must be simultaneous. Each set, however, is 
        /// not necessarily simultaneous with each other.
        /// </summary>
        public List<HashSet<int>> MustBeSimultaneous { get; set; } = new List<HashSet<int>>();
        /// <summary>
        /// Each key is a reference dimension that is currently displayed and requires values
        /// Each value is a list of referenced elements that must be measured prior to that reference dim.
        /// </summary>
        public Dictionary<int, List<int>> ReferenceDimensions { get; set; } = new Dictionary<int, List<int>>();
    }
}
