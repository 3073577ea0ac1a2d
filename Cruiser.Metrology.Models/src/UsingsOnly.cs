// A namespace that the files name in usings but take nothing from; declared here so that those
// usings resolve.
namespace Cruiser.Metrology.Models.Common { }
