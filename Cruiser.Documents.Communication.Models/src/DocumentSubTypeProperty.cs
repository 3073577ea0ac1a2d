/*
 * Keeps a document sub type enum value as text inside a property group and turns it back from
 * Metadata. The implicit cast stores SubType.ToString() under the DocumentSubType template. The
 * explicit cast looks up that group and field and gives null when either is missing or the text
 * does not parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class DocumentSubTypeProperty : IEquatable<DocumentSubTypeProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.DocumentSubType;

        /// <summary>
        /// No member is named anywhere in this tree; the stored text is the member name.
        /// </summary>
        public enum DocSubType
        {
        }

        /// <summary>
        /// The enum names no members, so the default 0 has no name and ToString writes it as "0".
        /// </summary>
        public DocSubType SubType { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(DocumentSubTypeProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        // For a null property the Value is null, and reading that back gives null.
                        Name = nameof(SubType),
                        Value = property?.SubType.ToString()
                    }
                }
            };

        //casting from document metadata
        public static explicit operator DocumentSubTypeProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            var value = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)
                ?.Fields.FirstOrDefault(x => x.Name == nameof(SubType))?.Value;

            // Enum.TryParse accepts numeric text, so "0" or "7" parse to those values even without
            // named members; null text fails.
            if (!Enum.TryParse(value, out DocSubType subType)) return null;

            return new DocumentSubTypeProperty
            {
                SubType = subType
            };
        }

        public bool Equals(DocumentSubTypeProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return SubType == other.SubType;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((DocumentSubTypeProperty)obj);
        }

        public override int GetHashCode()
        {
            return SubType.GetHashCode();
        }
    }
}
