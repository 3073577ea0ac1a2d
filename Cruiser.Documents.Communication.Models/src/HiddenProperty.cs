/*
 * Stores a document's hidden flag in a property group as the text True or False and reads it back
 * from Metadata. Reading returns null only when the group or its Hidden field is absent; a field
 * that is present always yields an object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class HiddenProperty : IEquatable<HiddenProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.Hidden;

        public bool Hidden { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(HiddenProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        // A null property is written as "False", so it reads back as a non-null
                        // property with Hidden false, not as null.
                        Name = nameof(Hidden),
                        Value = property != null && property.Hidden ? "True" : "False"
                    }
                }
            };

        //casting from document metadata
        public static explicit operator HiddenProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            // The Value is compared case-sensitively below, so "true" or "1" reads as Hidden
            // false.
            PropertyField field = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)
                ?.Fields.FirstOrDefault(x => x.Name == nameof(Hidden));

            // Read with the same exact "True" rule as MetadataExtensions.
            if (field != null) return new HiddenProperty { Hidden = field.Value == "True" };

            // Reached when no group has this template or that group lacks a Hidden field.
            return null;
        }

        public bool Equals(HiddenProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return Hidden == other.Hidden;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((HiddenProperty)obj);
        }

        public override int GetHashCode()
        {
            return Hidden.GetHashCode();
        }
    }
}
