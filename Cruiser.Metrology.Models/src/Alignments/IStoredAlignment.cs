/*
 * Gives alignment types a shared, required StorageId property.
 */
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Alignments
{
	public interface IStoredAlignment
	{
		[JsonRequired]
		string StorageId { get; set; }
	}
}
