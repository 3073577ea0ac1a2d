/*
 * Maps a fixture Guid to and from a document property group. The implicit cast builds a group
 * under the AssociatedFixture template with one FixtureId field, and the explicit cast from
 * Metadata finds that group and field again. Reading returns null rather than throwing when the
 * group, the field or a parsable Guid is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class AssociatedFixtureProperty : IEquatable<AssociatedFixtureProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.AssociatedFixture;

        public Guid FixtureId { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(AssociatedFixtureProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        // A null property gives a null Value, and the explicit cast reads that
                        // back as null.
                        Name = nameof(FixtureId),
                        Value = property?.FixtureId.ToString()
                    }
                }
            };

        //casting from document metadata
        public static explicit operator AssociatedFixtureProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            var value = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)
                ?.Fields.FirstOrDefault(x => x.Name == nameof(FixtureId))?.Value;

            // Guid.TryParse fails on null text, so a missing group or field also ends here with
            // null.
            if (!Guid.TryParse(value, out Guid fixtureId)) return null;

            return new AssociatedFixtureProperty
            {
                FixtureId = fixtureId
            };
        }

        public bool Equals(AssociatedFixtureProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return FixtureId == other.FixtureId;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check keeps an instance of a derived class from equalling a base
            // instance.
            return obj.GetType() == GetType() && Equals((AssociatedFixtureProperty)obj);
        }

        public override int GetHashCode()
        {
            return FixtureId.GetHashCode();
        }
    }
}
