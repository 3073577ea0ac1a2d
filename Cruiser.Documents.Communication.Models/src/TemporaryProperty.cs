/*
 * Converts one yes/no flag to and from a property group keyed by a fixed template id. Writing
 * always yields a group with a single field named after the flag, holding "True" or "False".
 * Reading takes the first group with that id and the first field with that name from document
 * metadata. Equality and hashing look only at the flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class TemporaryProperty : IEquatable<TemporaryProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.Temporary;

        public bool Temporary { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(TemporaryProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        // The stored field name comes from nameof, so renaming the property also
                        // changes the name written here and the name looked up when reading.
                        Name = nameof(Temporary),
                        Value = property != null && property.Temporary ? "True" : "False"
                    }
                }
            };

        //casting from document metadata
        public static explicit operator TemporaryProperty(Metadata meta)
        {
            // No metadata or no groups gives null rather than a false flag, so absent and false
            // stay distinguishable.
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            // The ?. chain yields null when no group has the id. Only an exact "True" reads as
            // true, so a stored "true" reads as false.
            PropertyField field = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)
                ?.Fields.FirstOrDefault(x => x.Name == nameof(Temporary));

            // Read with the same exact "True" rule as MetadataExtensions.
            if (field != null) return new TemporaryProperty { Temporary = field.Value == "True" };

            // Reached when the group or its field is missing, again null rather than false.
            return null;
        }

        public bool Equals(TemporaryProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return Temporary == other.Temporary;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check keeps a derived instance from comparing equal to a base one
            // with the same flag.
            return obj.GetType() == GetType() && Equals((TemporaryProperty)obj);
        }

        public override int GetHashCode()
        {
            // The hash uses only the flag, matching Equals, so equal instances hash alike.
            return Temporary.GetHashCode();
        }
    }
}
