/*
 * Stores a document state enum value as its text in a property group and parses it back from
 * Metadata. The implicit cast writes State.ToString() under the DocState template. The explicit
 * cast finds that field and returns null when the group or field is missing or the parse fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class DocumentStateProperty : IEquatable<DocumentStateProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.DocState;

        /// <summary>
        /// No member is named anywhere in this tree; the stored text is the member name.
        /// </summary>
        public enum DocState
        {
        }

        /// <summary>
        /// With no named members, the default value 0 is written by ToString as "0".
        /// </summary>
        public DocState State { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(DocumentStateProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        // A null property writes a null Value, which reads back as null.
                        Name = nameof(State),
                        Value = property?.State.ToString()
                    }
                }
            };

        //casting from document metadata
        public static explicit operator DocumentStateProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            var value = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)
                ?.Fields.FirstOrDefault(x => x.Name == nameof(State))?.Value;

            // Enum.TryParse also accepts numeric text, so "0" read back gives State 0 again; null
            // text fails and gives null.
            if (!Enum.TryParse(value, out DocState state)) return null;

            return new DocumentStateProperty
            {
                State = state
            };
        }

        public bool Equals(DocumentStateProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return State == other.State;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((DocumentStateProperty)obj);
        }

        public override int GetHashCode()
        {
            return State.GetHashCode();
        }
    }
}
