using System.Collections.Generic;
using System.Linq;

namespace Cruiser.Documents.Communication.Models.Properties
{
    public static class PropertySearchRequestExtensions
    {
        public static bool HasMatch(this PropertySearchRequest request, Metadata metadata)
        {
            // Flattens the fields of every property group into one list, so a query matches a
            // field regardless of which group holds it.
            List<PropertyField> fields = metadata.PropertyGroups.Select(pg => pg.Fields).SelectMany(f => f).ToList();
            return request.HasMatch(fields);
        }

        /// <summary>
        /// Determines if there is a match between the request and the provided fields.
        /// </summary>
        /// <param name="request">The user-supplied request.</param>
        /// <param name="fields">The list of fields.</param>
        /// <returns>Returns True or False based on whether the fields satisfy the request conditions.</returns>
        public static bool HasMatch(this PropertySearchRequest request, List<PropertyField> fields)
        {
            // Field names are collected once for all queries and de-duplicated before the And/Or
            // decision is made; under And each query must also match on its own.
            ICollection<string> allMatches = FindMatchingFields(request.Queries, fields);
            if (request.LogicalOperator == LogicalOperator.And && !request.Queries.All(query => FindMatchingFields(new List<Query> { query }, fields).Count > 0))
            {
                return false;
            }
            return HasMatchFinal(allMatches, request);
        }

        private static bool HasMatchFinal(ICollection<string> accumulatedMatches, PropertySearchRequest request)
        {
            // For OR, just a single match is required.
            if (accumulatedMatches.Count == 0)
            {
                return false;
            }
            // Any operator other than And is treated as Or, so one matching field name is enough.
            if (request.LogicalOperator != LogicalOperator.And)
            {
                return true;
            }
            // Under And, every query's field name must appear in the matches; the join compares
            // names exactly, so case differences between a query and the matched name fail here.
            return request.Queries.GroupJoin(accumulatedMatches, query => query.FieldName, field => field, (query, matchGroup) => new { query, matchGroup }).SelectMany(f => f.matchGroup.DefaultIfEmpty(null), (f, item) => item).All(value => value != null);
        }

        private static IEnumerable<string> FindNotEqualMissingFields(IEnumerable<Query> queries, IList<PropertyField> fields)
        {
            // A NotEqual query on a field that is absent counts as satisfied, e.g. "Status !=
            // Closed" matches a document with no Status field.
            return queries.Where(query =>
                query.QueryExpression == QueryExpression.NotEqual && !fields.Any(field => field.Name.Equals(query.FieldName, System.StringComparison.InvariantCultureIgnoreCase))).Select(query => query.FieldName).ToList();
        }

        /// <summary>
        /// Returns a collection of field names that satisfy the supplied queries.
        /// </summary>
        private static ICollection<string> FindMatchingFields(IList<Query> queries, IList<PropertyField> fields)
        {
            // Equal matches by name and value, with "*" accepting any value; NotEqual matches by
            // name with a differing value. All comparisons ignore case.
            List<string> execList = queries.SelectMany(query => fields.Where(x => (query.QueryExpression != QueryExpression.NotEqual)
            ? x.Name.Equals(query.FieldName, System.StringComparison.InvariantCultureIgnoreCase) && (query.QueryValue == "*" || x.Value.Equals(query.QueryValue, System.StringComparison.InvariantCultureIgnoreCase))
            : x.Name.Equals(query.FieldName, System.StringComparison.InvariantCultureIgnoreCase) && !x.Value.Equals(query.QueryValue, System.StringComparison.InvariantCultureIgnoreCase)).DefaultIfEmpty(null), (query, field) => field).Where(field => field != null).Select(field => field.Name).ToList();
            // Absent NotEqual fields are added by their query name, after the matches found among
            // the fields.
            execList.AddRange(FindNotEqualMissingFields(queries, fields));
            return execList.Distinct().ToList();
        }
    }
}
