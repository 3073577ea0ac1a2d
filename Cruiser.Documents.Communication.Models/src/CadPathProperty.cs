/*
 * Converts a CAD path string to and from the generic property-group form of document metadata, and
 * gives the wrapper value equality. The implicit cast writes a one-field group tagged with Id. The
 * explicit cast from Metadata finds that group and field again by the same Id and field name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class CadPathProperty : IEquatable<CadPathProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.CadPath;

        public string CadPath { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(CadPathProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = nameof(CadPath),
                        Value = property?.CadPath
                    }
                }
            };

        //casting from document metadata
        public static explicit operator CadPathProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            // Only the first group with this Id counts, and within it only the first CadPath
            // field; any duplicates are ignored.
            var value = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)
                ?.Fields.FirstOrDefault(x => x.Name == nameof(CadPath))?.Value;

            // Only null is rejected here, so an empty string still yields a property whose CadPath
            // is empty.
            if (value == null) return null;

            return new CadPathProperty
            {
                CadPath = value
            };
        }

        public bool Equals(CadPathProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return CadPath == other.CadPath
                ;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((CadPathProperty)obj);
        }

        public override int GetHashCode()
        {
            // A null path hashes to 0, which is consistent with two null paths being Equal.
            return (CadPath?.GetHashCode() ?? 0) * 397;
        }
    }
}
