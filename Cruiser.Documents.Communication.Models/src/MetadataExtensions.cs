/*
 * Extension methods on Metadata read typed values out of its property groups, where each group is
 * identified by a template id from PropertyTemplateIds and holds named string fields. The
 * Get...Property methods pass the whole Metadata to an explicit conversion on the matching
 * property type. The scalar readers, such as GetDocType, IsHidden and GetMachinesBeingBuilt,
 * search PropertyGroups themselves: they take the first group with the template id, then the first
 * field with the expected name. Two further methods build prefixed path strings from identifiers,
 * and no method keeps state between calls.
 */
using Cruiser.Documents.Communication.Models.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cruiser.Documents.Communication.Models
{
    public static class MetadataExtensions
    {
        /// <summary>
        /// The owner readers go through the DocumentOwnerProperty conversion, and the
        /// null-conditional access turns a null conversion result into a null return instead of an
        /// exception.
        /// </summary>
        public static Guid? GetOwnerId(this Metadata meta)
        {
            var ownerProp = (DocumentOwnerProperty)meta;

            return ownerProp?.OwnerGuid;
        }

        public static Guid? GetOwnerRevision(this Metadata meta)
        {
            var ownerProp = (DocumentOwnerProperty)meta;

            return ownerProp?.OwnerRevision;
        }

        public static string GetOwnerPath(this Metadata meta)
        {
            var ownerProp = (DocumentOwnerProperty)meta;

            return ownerProp?.GetPath();
        }

        /// <summary>
        /// Returns the conversion result directly, without the null-conditional handling that the
        /// scalar owner readers apply.
        /// </summary>
        public static DocumentOwnerProperty GetOwnerProperty(this Metadata meta)
        {
            return (DocumentOwnerProperty)meta;
        }

        public static string GetDocType(this Metadata meta)
        {
            // An empty group list returns null before any search. When several groups share the
            // DocType template id, only the first is read, and a missing group or a missing "Type"
            // field also gives null.
            if (meta.PropertyGroups.Count == 0)
            {
                return null;
            }

            var propGroup = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == PropertyTemplateIds.DocType);
            var propField = propGroup?.Fields.FirstOrDefault(x => x.Name == "Type");

            return propField?.Value;
        }

        public static DocumentTypeProperty GetDocTypeProperty(this Metadata meta)
        {
            return (DocumentTypeProperty)meta;
        }

        /// <summary>
        /// Only a field named "Hidden" whose value is exactly "True" counts, because string == is
        /// ordinal and case-sensitive. A value of "true" or "1" gives false, as do no groups, no
        /// Hidden group or no such field.
        /// </summary>
        public static bool IsHidden(this Metadata meta)
        {
            if (meta.PropertyGroups.Count == 0)
            {
                return false;
            }

            var propGroup = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == PropertyTemplateIds.Hidden);
            var propField = propGroup?.Fields.FirstOrDefault(x => x.Name == "Hidden" && x.Value == "True");

            return propField != null;
        }

        public static HiddenProperty GetHiddenProperty(this Metadata meta)
        {
            return (HiddenProperty)meta;
        }

        public static string GetDocState(this Metadata meta)
        {
            if (meta.PropertyGroups.Count == 0)
            {
                return null;
            }

            var propGroup = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == PropertyTemplateIds.DocState);
            var propField = propGroup?.Fields.FirstOrDefault(x => x.Name == "State");

            return propField?.Value;
        }

        public static DocumentStateProperty GetDocStateProperty(this Metadata meta)
        {
            return (DocumentStateProperty)meta;
        }

        public static MachineOwnerProperty GetMachineOwnerProperty(this Metadata meta)
        {
            return (MachineOwnerProperty)meta;
        }

        /// <summary>
        /// The "ProcessingMachineIds" field holds a JSON array of GUIDs, which Json.NET
        /// deserialises. Null means there are no groups, no such group or no such field, and
        /// callers must tell that apart from the empty list that a stored "[]" yields. Text that is
        /// not valid JSON makes JsonConvert throw.
        /// </summary>
        public static List<Guid> GetMachinesBeingBuilt(this Metadata meta)
        {
            if (meta.PropertyGroups.Count == 0)
            {
                return null;
            }

            var propGroup = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == PropertyTemplateIds.MachinesBeingBuilt);
            var propField = propGroup?.Fields.FirstOrDefault(x => x.Name == "ProcessingMachineIds");

            if (propField == null)
                return null;

            return JsonConvert.DeserializeObject<List<Guid>>(propField.Value);
        }

        public static MachinesBeingBuiltProperty GetMachinesBeingBuiltProperty(this Metadata meta)
        {
            return (MachinesBeingBuiltProperty)meta;
        }

        /// <summary>
        /// Uses the same exact "True" test as IsHidden, applied to the Temporary group and field.
        /// </summary>
        public static bool IsTemporary(this Metadata meta)
        {
            if (meta.PropertyGroups.Count == 0)
            {
                return false;
            }

            var propGroup = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == PropertyTemplateIds.Temporary);
            var propField = propGroup?.Fields.FirstOrDefault(x => x.Name == "Temporary" && x.Value == "True");

            return propField != null;
        }

        public static TemporaryProperty GetTemporaryProperty(this Metadata meta)
        {
            return (TemporaryProperty)meta;
        }

        public static RuntimeEstimatesProperty GetRuntimeEstimatesProperty(this Metadata meta)
        {
            return (RuntimeEstimatesProperty)meta;
        }

        /// <summary>
        /// FixtureId is parsed with the Guid string constructor, so a malformed value throws
        /// FormatException rather than returning null. Null comes back only when the groups, the
        /// group or the field are missing.
        /// </summary>
        public static Guid? GetAssociatedFixture(this Metadata meta)
        {
            if (meta.PropertyGroups.Count == 0)
            {
                return null;
            }

            var propGroup = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == PropertyTemplateIds.AssociatedFixture);
            var propField = propGroup?.Fields.FirstOrDefault(x => x.Name == "FixtureId");

            if (propField != null)
                return new Guid(propField.Value);
            else
                return null;
        }

        public static AssociatedFixtureProperty GetAssociatedFixtureProperty(this Metadata meta)
        {
            return (AssociatedFixtureProperty)meta;
        }

        public static DocumentSubTypeProperty GetDocumentSubTypeProperty(this Metadata meta)
        {
            return (DocumentSubTypeProperty)meta;
        }

        public static PublishedMachineProperty GetPublishedMachineProperty(this Metadata meta)
        {
            return (PublishedMachineProperty)meta;
        }

        public static RuntimeAnalysisResultsProperty GetRuntimeAnalysisResultsProperty(this Metadata meta)
        {
            return (RuntimeAnalysisResultsProperty)meta;
        }

        public static ProjectNameProperty GetProjectNameProperty(this Metadata meta)
        {
            return (ProjectNameProperty)meta;
        }

        /// <summary>
        /// Uses the same exact "True" rule as IsHidden, for the MetilValidated group and field.
        /// </summary>
        public static bool IsMetilValidated(this Metadata meta)
        {
            if (meta.PropertyGroups.Count == 0)
            {
                return false;
            }

            var propGroup = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == PropertyTemplateIds.MetilValidated);
            var propField = propGroup?.Fields.FirstOrDefault(x => x.Name == "MetilValidated" && x.Value == "True");

            return propField != null;
        }

        public static MetilValidatedProperty GetMetilValidatedProperty(this Metadata meta)
        {
            return (MetilValidatedProperty)meta;
        }

        /// <summary>
        /// Builds the path by string concatenation, so an Id of 42 gives "id:42".
        /// </summary>
        public static string GetIdPath(this Metadata meta)
        {
            return "id:" + meta.Id;
        }

        /// <summary>
        /// Takes FileMetadata because it needs Revision. An Id of 42 with Revision 3 gives
        /// "rev:42_3", with the underscore separating the two parts.
        /// </summary>
        public static string GetRevisionPath(this FileMetadata meta)
        {
            return "rev:" + meta.Id + "_" + meta.Revision;
        }

        public static EvaluationMethodProperty GetEvaluationMethodProperty(this Metadata meta)
        {
            return (EvaluationMethodProperty)meta;
        }

        public static DisplayUnitsProperty GetDisplayUnitsProperty(this Metadata meta)
        {
            return (DisplayUnitsProperty)meta;
        }

        public static CadPathProperty GetCadPathProperty(this Metadata meta)
        {
            return (CadPathProperty)meta;
        }
    }
}
