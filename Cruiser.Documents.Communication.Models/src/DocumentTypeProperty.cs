/*
 * Converts a document type enum value to text in a property group and parses it back out of
 * Metadata. The implicit cast writes Type.ToString() under the DocType template. The explicit cast
 * returns null when there is no group, no Type field or no parsable value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class DocumentTypeProperty : IEquatable<DocumentTypeProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.DocType;

        /// <summary>
        /// No member is named anywhere in this tree; the stored text is the member name.
        /// </summary>
        public enum DocType
        {
        }

        /// <summary>
        /// No member is named, so even the default value is written as the number text "0".
        /// </summary>
        public DocType Type { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(DocumentTypeProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        // If the property is null the stored Value is null, and that reads back as
                        // null.
                        Name = nameof(Type),
                        Value = property?.Type.ToString()
                    }
                }
            };

        //casting from document metadata
        public static explicit operator DocumentTypeProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            var value = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)
                ?.Fields.FirstOrDefault(x => x.Name == nameof(Type))?.Value;

            // Numeric text parses through Enum.TryParse, so a stored "0" restores Type 0; a null
            // Value fails the parse and gives null.
            if (!Enum.TryParse(value, out DocType type)) return null;

            return new DocumentTypeProperty
            {
                Type = type
            };
        }

        public bool Equals(DocumentTypeProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return Type == other.Type;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((DocumentTypeProperty)obj);
        }

        public override int GetHashCode()
        {
            return Type.GetHashCode();
        }
    }
}
