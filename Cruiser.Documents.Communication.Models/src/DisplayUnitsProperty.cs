/*
 * Converts a display-units string to and from the generic property-group form of document
 * metadata, with value equality on that string. Writing uses the implicit cast to a one-field
 * group tagged with Id. Reading uses the explicit cast from Metadata, which looks the group and
 * field up again by Id and field name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class DisplayUnitsProperty : IEquatable<DisplayUnitsProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.DisplayUnits;

        public string DisplayUnits { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(DisplayUnitsProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        // A null property still produces a group, with a null field value.
                        Name = nameof(DisplayUnits),
                        Value = property?.DisplayUnits
                    }
                }
            };

        //casting from document metadata
        public static explicit operator DisplayUnitsProperty(Metadata meta)
        {
            // Null metadata, a null group list or an empty one all give null.
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            var value = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)
                ?.Fields.FirstOrDefault(x => x.Name == nameof(DisplayUnits))?.Value;

            // A missing field and an empty string both give null, so an empty value does not
            // survive a write followed by a read.
            if (string.IsNullOrEmpty(value)) return null;

            return new DisplayUnitsProperty
            {
                DisplayUnits = value
            };
        }

        public bool Equals(DisplayUnitsProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return DisplayUnits == other.DisplayUnits;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((DisplayUnitsProperty)obj);
        }

        public override int GetHashCode()
        {
            return (DisplayUnits?.GetHashCode() ?? 0) * 397;
        }
    }
}
