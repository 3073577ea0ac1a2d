/*
 * Ties an item to its parent by string id and lists its pointwise dependencies.
 */
namespace Cruiser.MetIL.Communication.Models {
    public class MetilLink {
        public string ParentId { get; set; }
        public string Id { get; set; }
        public string[] PointwiseDependencies { get; set; }
    }
}
