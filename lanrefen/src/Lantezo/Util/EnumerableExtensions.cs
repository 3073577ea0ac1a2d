using System.Collections.Generic;
using System.Linq;

namespace Lantezo.Util
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// All elements but the last one; an empty array gives an empty sequence.
        /// </summary>
        public static IEnumerable<string> TakeAllButLast(this string[] source)
        {
            return source.Take(source.Length - 1);
        }
    }
}
