/*
 * Stores a machine Guid and its list of probe Guids in a property group and reads them back from
 * Metadata. The list goes through Newtonsoft.Json as one array string, so reading parses JSON,
 * while the machine id uses Guid.TryParse. A read returns null only when the machine id is missing
 * or unparsable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;
using Newtonsoft.Json;

namespace Cruiser.Documents.Communication.Models
{
    public class MachineOwnerProperty : IEquatable<MachineOwnerProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.MachineOwner;

        public Guid MachineId { get; set; }

        /// <summary>
        /// Stored as one JSON array string.
        /// </summary>
        public IList<Guid> ProbeIds { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(MachineOwnerProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        // A null property writes a null MachineId Value and the JSON text null for
                        // ProbeIds; the read then stops at the machine id and returns null.
                        Name = nameof(MachineId),
                        Value = property?.MachineId.ToString()
                    },
                    new PropertyField
                    {
                        Name = nameof(ProbeIds),
                        Value = JsonConvert.SerializeObject(property?.ProbeIds)
                    }
                }
            };

        //casting from document metadata
        public static explicit operator MachineOwnerProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            var fields = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)?.Fields;
            var machineId = fields?.FirstOrDefault(x => x.Name == nameof(MachineId))?.Value;
            var probeIds = fields?.FirstOrDefault(x => x.Name == nameof(ProbeIds))?.Value;

            if (!Guid.TryParse(machineId, out Guid machine)) return null;

            // A ProbeIds value of "null" deserializes to a null list, while malformed JSON makes
            // DeserializeObject throw instead of returning null.
            return new MachineOwnerProperty
            {
                MachineId = machine,
                ProbeIds = probeIds == null ? null : JsonConvert.DeserializeObject<List<Guid>>(probeIds)
            };
        }

        public bool Equals(MachineOwnerProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // List order counts: SequenceEqual treats [a, b] and [b, a] as different.
            return MachineId == other.MachineId
                && (ProbeIds == null ? other.ProbeIds == null : other.ProbeIds != null && ProbeIds.SequenceEqual(other.ProbeIds));
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((MachineOwnerProperty)obj);
        }

        public override int GetHashCode()
        {
            // ProbeIds is left out of the hash; objects equal under Equals still share MachineId
            // and so share the hash.
            return MachineId.GetHashCode() * 397;
        }
    }
}
