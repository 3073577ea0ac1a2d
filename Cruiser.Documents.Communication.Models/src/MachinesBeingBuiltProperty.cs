/*
 * Stores the list of processing machine Guids as one JSON array string in a property group and
 * parses it back from Metadata with Newtonsoft.Json. Reading returns null only when the group or
 * field is absent. A value that is present always produces an object, whose list may itself be
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;
using Newtonsoft.Json;

namespace Cruiser.Documents.Communication.Models
{
    public class MachinesBeingBuiltProperty : IEquatable<MachinesBeingBuiltProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.MachinesBeingBuilt;

        /// <summary>
        /// Stored as one JSON array string.
        /// </summary>
        public List<Guid> ProcessingMachineIds { get; set; }

        //casting to property set
        public static implicit operator PropertyGroup(MachinesBeingBuiltProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        // A null property or a null list is written as the JSON text null.
                        Name = nameof(ProcessingMachineIds),
                        Value = JsonConvert.SerializeObject(property?.ProcessingMachineIds)
                    }
                }
            };

        //casting from document metadata
        public static explicit operator MachinesBeingBuiltProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            var value = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)
                ?.Fields.FirstOrDefault(x => x.Name == nameof(ProcessingMachineIds))?.Value;

            // Only an absent field stops here; the text "null" passes and yields an object whose
            // ProcessingMachineIds is null, and malformed JSON throws.
            if (value == null) return null;

            return new MachinesBeingBuiltProperty
            {
                ProcessingMachineIds = JsonConvert.DeserializeObject<List<Guid>>(value)
            };
        }

        public bool Equals(MachinesBeingBuiltProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Element order matters in this comparison.
            return ProcessingMachineIds == null
                ? other.ProcessingMachineIds == null
                : other.ProcessingMachineIds != null && ProcessingMachineIds.SequenceEqual(other.ProcessingMachineIds);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((MachinesBeingBuiltProperty)obj);
        }

        public override int GetHashCode()
        {
            // The hash uses the list length only, so equal lists, which share their count, share a
            // hash; a null list hashes to 0.
            return (ProcessingMachineIds?.Count ?? 0) * 397;
        }
    }
}
