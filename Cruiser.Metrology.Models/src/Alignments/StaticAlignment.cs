/*
 * An alignment whose only data of its own is a required Transform3, added to the base Id and Name.
 */
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Alignments
{
	[JsonConverter(typeof(PolymorphicJsonConverter<AlignmentBase>))]
	public class StaticAlignment : AlignmentBase
	{
		[JsonRequired]
		public Transform3 Transform { get; set; }
	}
}
