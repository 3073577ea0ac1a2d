using JsonConverterFromStream.Models;
using System.Collections.Generic;
using System.Linq;

namespace PcDmisDispatcher.Processors.Helpers
{
    public static class SharedUtilitiesHelper
    {
        /// <summary>
        /// A bucket is a MetIL link whose Id is the bucket id; its PointwiseDependencies are the ids
        /// of the measure point instructions that feed it. Returns each such id once, in link
        /// order; buckets with no link give nothing.
        /// </summary>
        public static List<string> GetMeasurePointIdsFromBuckets(List<string> bucketIds, MetilDocumentTemp metil)
        {
            return metil.Links
                .Where(link => bucketIds.Contains(link.Id) && link.PointwiseDependencies != null)
                .SelectMany(link => link.PointwiseDependencies)
                .Distinct()
                .ToList();
        }
    }
}
