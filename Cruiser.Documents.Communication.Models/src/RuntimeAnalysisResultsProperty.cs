/*
 * Stores three tolerance counts (total, enabled, succeeded) as invariant-culture integer strings
 * in one property group and reads them back from Metadata. Reading is lenient: once the group is
 * found it always returns an object, and any field that is missing or fails to parse becomes 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class RuntimeAnalysisResultsProperty : IEquatable<RuntimeAnalysisResultsProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.RuntimeAnalysisResults;

        public int TotalTolerancesCount { get; set; }

        public int EnabledTolerancesCount { get; set; }

        public int SuccededTolerancesCount { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(RuntimeAnalysisResultsProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField { Name = nameof(TotalTolerancesCount), Value = property?.TotalTolerancesCount.ToString(CultureInfo.InvariantCulture) },
                    new PropertyField { Name = nameof(EnabledTolerancesCount), Value = property?.EnabledTolerancesCount.ToString(CultureInfo.InvariantCulture) },
                    new PropertyField { Name = nameof(SuccededTolerancesCount), Value = property?.SuccededTolerancesCount.ToString(CultureInfo.InvariantCulture) }
                }
            };

        //casting from document metadata
        public static explicit operator RuntimeAnalysisResultsProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            var fields = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)?.Fields;
            // No group with this template gives null; from here on the result is never null.
            if (fields == null) return null;

            // NumberStyles.Integer allows surrounding spaces and a leading sign but no separators,
            // so " -3 " reads as -3 while "1,000" reads as 0.
            int Count(string name) =>
                int.TryParse(fields.FirstOrDefault(x => x.Name == name)?.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int count) ? count : 0;

            // A group written from a null property carries null Values, so it reads back as an
            // object with all counts 0 rather than as null.
            return new RuntimeAnalysisResultsProperty
            {
                TotalTolerancesCount = Count(nameof(TotalTolerancesCount)),
                EnabledTolerancesCount = Count(nameof(EnabledTolerancesCount)),
                SuccededTolerancesCount = Count(nameof(SuccededTolerancesCount))
            };
        }

        public bool Equals(RuntimeAnalysisResultsProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // All three counts must match, and the hash below mixes the same three.
            return TotalTolerancesCount == other.TotalTolerancesCount
                && EnabledTolerancesCount == other.EnabledTolerancesCount
                && SuccededTolerancesCount == other.SuccededTolerancesCount;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((RuntimeAnalysisResultsProperty)obj);
        }

        public override int GetHashCode()
        {
            // Example: counts 10, 8 and 5 give 10*397=3970, 3970^8=3978, 3978*397=1579266, then
            // 1579266^5=1579271.
            return (((TotalTolerancesCount * 397) ^ EnabledTolerancesCount) * 397) ^ SuccededTolerancesCount;
        }
    }
}
