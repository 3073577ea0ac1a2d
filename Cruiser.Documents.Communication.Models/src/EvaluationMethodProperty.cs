/*
 * Converts an evaluation-method string to and from the generic property-group form of document
 * metadata, and compares instances by that string. The implicit cast writes a one-field group
 * tagged with Id. The explicit cast from Metadata reads it back by the same Id and field name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class EvaluationMethodProperty : IEquatable<EvaluationMethodProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.EvaluationMethod;

        public string EvaluationMethod { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(EvaluationMethodProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = nameof(EvaluationMethod),
                        Value = property?.EvaluationMethod
                    }
                }
            };

        public static explicit operator EvaluationMethodProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            // The first group with this Id wins, then its first field named EvaluationMethod; a
            // missing group or field leaves value null.
            var value = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)
                ?.Fields.FirstOrDefault(x => x.Name == nameof(EvaluationMethod))?.Value;

            // Null and empty strings both yield null instead of a property.
            if (string.IsNullOrEmpty(value)) return null;

            return new EvaluationMethodProperty
            {
                EvaluationMethod = value
            };
        }

        public bool Equals(EvaluationMethodProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return EvaluationMethod == other.EvaluationMethod;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check keeps a derived instance from equalling a base one.
            return obj.GetType() == GetType() && Equals((EvaluationMethodProperty)obj);
        }

        public override int GetHashCode()
        {
            return (EvaluationMethod?.GetHashCode() ?? 0) * 397;
        }
    }
}
