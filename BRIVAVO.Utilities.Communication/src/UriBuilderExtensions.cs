/*
 * Extension methods that grow a UriBuilder's query string or path in place, adding one pair or
 * segment per call.
 */
using System;

namespace BRIVAVO.Utilities.Communication
{
    public static class UriBuilderExtensions
    {
        public static void AddQuery(this UriBuilder builder, string key, string value)
        {
            // Key and value are joined exactly as given, with no escaping.
            var entry = key + "=" + value;

            // The Query getter includes the leading '?', so a lone '?' counts as empty; for
            // example, '?a=1' plus (b, 2) becomes 'a=1&b=2'.
            if (!string.IsNullOrEmpty(builder.Query) &&
                builder.Query.Length > 1)
                //remove the leading '?'
                builder.Query = builder.Query.Substring(1) + "&" + entry;
            else
                builder.Query = entry;
        }

        public static void AppendPath(this UriBuilder builder, string pathElement)
        {
            string path = builder.Path;

            // Adds a '/' only when one is missing, so '/api' and '/api/' both become '/api/users'.
            if (path.EndsWith("/"))
                builder.Path = path + pathElement;
            else
                builder.Path = path + "/" + pathElement;
        }
    }
}
