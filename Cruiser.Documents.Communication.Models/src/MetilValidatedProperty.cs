/*
 * Converts a boolean validation flag to and from the generic property-group form of document
 * metadata, where it is stored as the string "True" or "False". The implicit cast to PropertyGroup
 * writes that string under Id. The explicit cast from Metadata parses it back. The implicit cast
 * to bool lets callers test a possibly null instance directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class MetilValidatedProperty : IEquatable<MetilValidatedProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.MetilValidated;

        public bool MetilValidated { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(MetilValidatedProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = nameof(MetilValidated),
                        Value = property != null && property.MetilValidated ? "True" : "False"
                    }
                }
            };

        //casting from document metadata
        public static explicit operator MetilValidatedProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            PropertyField field = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)
                ?.Fields.FirstOrDefault(x => x.Name == nameof(MetilValidated));

            // A present field reads as true only for the exact, case-sensitive text "True"; "true"
            // or any other value gives false.
            if (field != null) return new MetilValidatedProperty { MetilValidated = field.Value == "True" };

            // Null here means the group or field is absent, which differs from a property holding
            // false.
            return null;
        }

        //implicit bool operator
        public static implicit operator bool(MetilValidatedProperty property) => property != null && property.MetilValidated;

        public bool Equals(MetilValidatedProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return MetilValidated == other.MetilValidated;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((MetilValidatedProperty)obj);
        }

        public override int GetHashCode()
        {
            return MetilValidated.GetHashCode();
        }
    }
}
