/*
 * Stores a document's owner Guid and an optional owner revision in one property group and reads
 * them back from Metadata. The group always holds an OwnerGuid field and gains an OwnerRevision
 * field only when a revision is set. Reading needs a parsable owner Guid, while a missing or
 * unparsable revision just leaves OwnerRevision null. GetPath formats the same pair as a path
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public class DocumentOwnerProperty : IEquatable<DocumentOwnerProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.Owner;

        public Guid OwnerGuid { get; set; }

        /// <summary>
        /// Null means no revision is known; GetPath then gives the id form, "id:" followed by the
        /// owner Guid in hyphenated text.
        /// </summary>
        public Guid? OwnerRevision { get; set; }

        /// <summary>
        /// The owner's revision path ("rev:id_revision"), or its identifier path ("id:id") when no
        /// revision is known.
        /// </summary>
        public string GetPath() =>
            OwnerRevision == null ? "id:" + OwnerGuid : "rev:" + OwnerGuid + "_" + OwnerRevision;

        //casting to property set
        public static implicit operator PropertyGroup(DocumentOwnerProperty property)
        {
            var group = new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        // A null property still yields this field, with a null Value, so reading
                        // the group back returns null.
                        Name = nameof(OwnerGuid),
                        Value = property?.OwnerGuid.ToString()
                    }
                }
            };

            // Written only when known, as AddOwner(request, ownerId) does.
            if (property?.OwnerRevision != null)
                group.Fields.Add(new PropertyField { Name = nameof(OwnerRevision), Value = property.OwnerRevision.ToString() });

            return group;
        }

        //casting from document metadata
        public static explicit operator DocumentOwnerProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            var fields = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)?.Fields;
            var owner = fields?.FirstOrDefault(x => x.Name == nameof(OwnerGuid))?.Value;
            var revision = fields?.FirstOrDefault(x => x.Name == nameof(OwnerRevision))?.Value;

            // The owner Guid alone decides success; a revision problem below never makes the whole
            // read fail.
            if (!Guid.TryParse(owner, out Guid ownerGuid)) return null;

            return new DocumentOwnerProperty
            {
                OwnerGuid = ownerGuid,
                OwnerRevision = Guid.TryParse(revision, out Guid ownerRevision) ? ownerRevision : (Guid?)null
            };
        }

        public bool Equals(DocumentOwnerProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return OwnerGuid == other.OwnerGuid && OwnerRevision == other.OwnerRevision;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((DocumentOwnerProperty)obj);
        }

        public override int GetHashCode()
        {
            // A nullable Guid hashes to 0 when it has no value, so without a revision the hash is
            // just the owner part times 397.
            return (OwnerGuid.GetHashCode() * 397) ^ OwnerRevision.GetHashCode();
        }
    }
}
