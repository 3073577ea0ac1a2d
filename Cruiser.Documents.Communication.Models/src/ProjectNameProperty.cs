/*
 * Converts a project-name string to and from the generic property-group form of document metadata,
 * and compares instances by that name. The implicit cast builds a one-field group tagged with Id.
 * The explicit cast from Metadata finds the first group with that Id and its first field named
 * ProjectName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class ProjectNameProperty : IEquatable<ProjectNameProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.ProjectName;

        public string ProjectName { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(ProjectNameProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = nameof(ProjectName),
                        Value = property?.ProjectName
                    }
                }
            };

        //casting from document metadata
        public static explicit operator ProjectNameProperty(Metadata meta)
        {
            // Null metadata, null groups or an empty group list all give null.
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            var value = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)
                ?.Fields.FirstOrDefault(x => x.Name == nameof(ProjectName))?.Value;

            // An empty name is treated like a missing one and gives null.
            if (string.IsNullOrEmpty(value)) return null;

            return new ProjectNameProperty
            {
                ProjectName = value
            };
        }

        public bool Equals(ProjectNameProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return ProjectName == other.ProjectName;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Because of the GetType comparison, only instances of exactly ProjectNameProperty can
            // be equal.
            return obj.GetType() == GetType() && Equals((ProjectNameProperty)obj);
        }

        public override int GetHashCode()
        {
            // A null name hashes to 0, matching Equals, where two null names are equal.
            return (ProjectName?.GetHashCode() ?? 0) * 397;
        }
    }
}
