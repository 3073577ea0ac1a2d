/*
 * Fluent helpers that append property groups to a PropertyRequest. Each call adds at most one
 * group to request.PropertyGroups and returns the same request, so calls can be chained. Every
 * property has a raw-value overload that builds a group with a fixed template id and fixed field
 * names, plus an overload that adds a ready-made property object. Enum overloads turn the value
 * into its member name and pass it on to the string overload. Nothing merges or removes earlier
 * entries, so repeating a call for the same template leaves two groups in the list.
 */
using Cruiser.Documents.Communication.Models.Helpers;
using Cruiser.Documents.Communication.Models.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Cruiser.Documents.Communication.Models
{
    public static class PropertyRequestExtensions
    {
        /// <summary>
        /// Adds the caller's owner object unchanged, with whatever TemplateId and fields it
        /// carries. Nothing here checks it against PropertyTemplateIds.Owner.
        /// </summary>
        public static PropertyRequest AddOwner(this PropertyRequest request, DocumentOwnerProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Builds an owner group with both OwnerGuid and OwnerRevision. Each Guid is written in its
        /// default 36-character hyphenated form.
        /// </summary>
        public static PropertyRequest AddOwner(this PropertyRequest request, Guid ownerId, Guid ownerRev)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.Owner,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "OwnerGuid",
                        Value = ownerId.ToString()
                    },
                    new PropertyField
                    {
                        Name = "OwnerRevision",
                        Value = ownerRev.ToString()
                    }
                }
            });

            return request;
        }

        /// <summary>
        /// Writes the same two fields as the Guid overload, but the strings go in unparsed and
        /// unformatted. Text that is not a GUID, or null, is stored exactly as given.
        /// </summary>
        public static PropertyRequest AddOwner(this PropertyRequest request, string ownerId, string ownerRev)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.Owner,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "OwnerGuid",
                        Value = ownerId
                    },
                    new PropertyField
                    {
                        Name = "OwnerRevision",
                        Value = ownerRev
                    }
                }
            });

            return request;
        }

        /// <summary>
        /// Builds an owner group with OwnerGuid only and no OwnerRevision field; this is what an
        /// identifier path resolves to below.
        /// </summary>
        public static PropertyRequest AddOwner(this PropertyRequest request, Guid ownerId)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.Owner,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "OwnerGuid",
                        Value = ownerId.ToString()
                    }
                }
            });

            return request;
        }

        /// <summary>
        /// Resolves a document path into owner fields based on the path type reported by
        /// PathHelper, then hands off to the Guid overloads. Nothing is added unless parsing
        /// succeeds.
        /// </summary>
        public static PropertyRequest AddOwner(this PropertyRequest request, string ownerDocPath)
        {
            PathType type = PathHelper.IdentifyPathType(ownerDocPath);

            switch (type)
            {
                // For an identifier path, the extracted id must parse as a GUID. Otherwise
                // Guid.Parse throws before anything is added. On success the group holds OwnerGuid
                // only.
                case PathType.Identifier:
                    {
                        string id = PathHelper.GetIdentifier(ownerDocPath);
                        return request.AddOwner(Guid.Parse(id));
                    }

                // For a revision path, both the file id and the revision are extracted and parsed,
                // giving OwnerGuid and OwnerRevision. If either fails to parse, an exception is
                // thrown and the request is left unchanged.
                case PathType.Revision:
                    {
                        string id = PathHelper.GetFileIdentifierFromRevisionPath(ownerDocPath);
                        string revision = PathHelper.GetRevisionFromRevisionPath(ownerDocPath);
                        return request.AddOwner(Guid.Parse(id), Guid.Parse(revision));
                    }

                // Any other path type is rejected with InvalidOperationException, so callers may
                // pass only identifier or revision paths.
                default:
                    {
                        throw new InvalidOperationException($"{nameof(ownerDocPath)} must be an identifier or revision path.");
                    }
            }
        }

        /// <summary>
        /// Writes the type text as given. Unlike AddEvaluationMethod, there is no empty check, so a
        /// null or empty string becomes the Type value.
        /// </summary>
        public static PropertyRequest AddDocType(this PropertyRequest request, string docType)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.DocType,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "Type",
                        Value = docType
                    }
                }
            });

            return request;
        }

        /// <summary>
        /// Stores the enum member name, so a member named X gives the Type value "X". The string
        /// overload's return value is ignored because it is this same request.
        /// </summary>
        public static PropertyRequest AddDocType(this PropertyRequest request, DocumentTypeProperty.DocType docType)
        {
            request.AddDocType(docType.ToString());

            return request;
        }

        /// <summary>
        /// Adds a ready-made doc-type group as it is. A later string or enum call adds a second
        /// group alongside it rather than replacing it.
        /// </summary>
        public static PropertyRequest AddDocType(this PropertyRequest request, DocumentTypeProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Encodes the flag as the fixed text "True" or "False", the same text bool.ToString
        /// produces.
        /// </summary>
        public static PropertyRequest AddHidden(this PropertyRequest request, bool isHidden)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.Hidden,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "Hidden",
                        Value = isHidden ? "True" : "False"
                    }
                }
            });

            return request;
        }

        public static PropertyRequest AddHidden(this PropertyRequest request, HiddenProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Builds a group with a single State field holding the text unchanged, including empty or
        /// null.
        /// </summary>
        public static PropertyRequest AddDocState(this PropertyRequest request, string docState)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.DocState,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "State",
                        Value = docState
                    }
                }
            });

            return request;
        }

        /// <summary>
        /// Passes the enum member name to the string overload above, where it becomes the State
        /// value.
        /// </summary>
        public static PropertyRequest AddDocState(this PropertyRequest request, DocumentStateProperty.DocState docState)
        {
            request.AddDocState(docState.ToString());

            return request;
        }

        public static PropertyRequest AddDocState(this PropertyRequest request, DocumentStateProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Writes two fields: MachineId as a hyphenated GUID, and ProbeIds as one JSON array
        /// string. For example, two ids give ["id1","id2"], an empty list gives [], and a null list
        /// gives the text null.
        /// </summary>
        public static PropertyRequest AddMachineOwner(this PropertyRequest request, Guid machineId, IList<Guid> probeGuids)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.MachineOwner,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "MachineId",
                        Value = machineId.ToString()
                    },
                    new PropertyField
                    {
                        Name = "ProbeIds",
                        Value = JsonConvert.SerializeObject(probeGuids)
                    }
                }
            });

            return request;
        }

        /// <summary>
        /// Adds the given machine-owner group without rebuilding it, so its MachineId and ProbeIds
        /// text is whatever the object already holds.
        /// </summary>
        public static PropertyRequest AddMachineOwner(this PropertyRequest request, MachineOwnerProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Serializes the whole id list into a single ProcessingMachineIds field as one JSON array
        /// string, keeping the list order in the text.
        /// </summary>
        public static PropertyRequest AddMachinesBeingBuilt(this PropertyRequest request, IList<Guid> machinesBeingBuilt)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.MachinesBeingBuilt,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "ProcessingMachineIds",
                        Value = JsonConvert.SerializeObject(machinesBeingBuilt)
                    }
                }
            });

            return request;
        }

        public static PropertyRequest AddMachinesBeingBuilt(this PropertyRequest request, MachinesBeingBuiltProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Uses the same "True"/"False" encoding as AddHidden, but under the Temporary template and
        /// field name.
        /// </summary>
        public static PropertyRequest AddTemporary(this PropertyRequest request, bool isTemporary)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.Temporary,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "Temporary",
                        Value = isTemporary ? "True" : "False"
                    }
                }
            });

            return request;
        }

        public static PropertyRequest AddTemporary(this PropertyRequest request, TemporaryProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Writes nine fields in a fixed order. Each number is formatted with the invariant
        /// culture, so the text does not depend on the machine's locale: a totalMoveTime of 1.5 is
        /// written "1.5", not "1,5". probeIds is stored as a JSON array string, as in
        /// AddMachineOwner.
        /// </summary>
        public static PropertyRequest AddRuntimeEstimates(this PropertyRequest request, int totalInstructionCount, int numberMeasurePoints, int numberScans,
             int numberCalculations, double totalMeasureTime, double totalMoveTime, double totalScanTime, double totalRoutineTime, List<Guid> probeIds)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.RuntimeEstimate,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "TotalInstructionCount",
                        Value = totalInstructionCount.ToString(CultureInfo.InvariantCulture)
                    },
                    new PropertyField
                    {
                        Name = "NumberMeasurePoints",
                        Value = numberMeasurePoints.ToString(CultureInfo.InvariantCulture)
                    },
                    new PropertyField
                    {
                        Name = "NumberScans",
                        Value = numberScans.ToString(CultureInfo.InvariantCulture)
                    },
                    new PropertyField
                    {
                        Name = "NumberCalculations",
                        Value = numberCalculations.ToString(CultureInfo.InvariantCulture)
                    },
                    new PropertyField
                    {
                        Name = "TotalMeasureTime",
                        Value = totalMeasureTime.ToString(CultureInfo.InvariantCulture)
                    },
                    new PropertyField
                    {
                        Name = "TotalMoveTime",
                        Value = totalMoveTime.ToString(CultureInfo.InvariantCulture)
                    },
                    new PropertyField
                    {
                        Name = "TotalScanTime",
                        Value = totalScanTime.ToString(CultureInfo.InvariantCulture)
                    },
                    new PropertyField
                    {
                        Name = "TotalRoutineTime",
                        Value = totalRoutineTime.ToString(CultureInfo.InvariantCulture)
                    },
                     new PropertyField
                    {
                        Name = "ProbeIds",
                        Value = JsonConvert.SerializeObject(probeIds)
                    }
                }
            });

            return request;
        }

        /// <summary>
        /// Adds a ready-made estimates group as it is. Its field texts are not reformatted, so any
        /// number formatting is whatever the object already contains.
        /// </summary>
        public static PropertyRequest AddRuntimeEstimates(this PropertyRequest request, RuntimeEstimatesProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Writes the GUID to FixtureId in its default hyphenated form. A group holds one fixture,
        /// so several fixtures take several calls and produce several groups.
        /// </summary>
        public static PropertyRequest AddAssociatedFixture(this PropertyRequest request, Guid associatedFixture)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.AssociatedFixture,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "FixtureId",
                        Value = associatedFixture.ToString()
                    }
                }
            });

            return request;
        }

        public static PropertyRequest AddAssociatedFixture(this PropertyRequest request, AssociatedFixtureProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Builds a SubType field with the text unchanged under the DocumentSubType template. An
        /// empty or null string is stored as it is.
        /// </summary>
        public static PropertyRequest AddDocSubType(this PropertyRequest request, string docSubType)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.DocumentSubType,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "SubType",
                        Value = docSubType
                    }
                }
            });

            return request;
        }

        /// <summary>
        /// Passes the enum member name to the string overload above, where it becomes the SubType
        /// value.
        /// </summary>
        public static PropertyRequest AddDocSubType(this PropertyRequest request, DocumentSubTypeProperty.DocSubType docSubType)
        {
            request.AddDocSubType(docSubType.ToString());

            return request;
        }

        public static PropertyRequest AddDocSubType(this PropertyRequest request, DocumentSubTypeProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Builds the group just like AddMachineOwner, with the same MachineId and ProbeIds fields
        /// and encodings, but under the PublishedMachine template. The two kinds differ only by
        /// TemplateId.
        /// </summary>
        public static PropertyRequest AddPublishedMachine(this PropertyRequest request, Guid machineId, IList<Guid> probeGuids)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.PublishedMachine,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "MachineId",
                        Value = machineId.ToString()
                    },
                    new PropertyField
                    {
                        Name = "ProbeIds",
                        Value = JsonConvert.SerializeObject(probeGuids)
                    }
                }
            });

            return request;
        }

        public static PropertyRequest AddPublishedMachine(this PropertyRequest request, PublishedMachineProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Writes three integer counts as invariant-culture text under the field names used here.
        /// The counts are not checked against each other, so for example 5 enabled out of 3 total
        /// is stored as given.
        /// </summary>
        public static PropertyRequest AddRuntimeAnalysisResults(this PropertyRequest request, int totalTolerancesCount, int enabledTolerancesCount, int succededTolerancesCount)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.RuntimeAnalysisResults,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "TotalTolerancesCount",
                        Value = totalTolerancesCount.ToString(CultureInfo.InvariantCulture)
                    },
                    new PropertyField
                    {
                        Name = "EnabledTolerancesCount",
                        Value = enabledTolerancesCount.ToString(CultureInfo.InvariantCulture)
                    },
                    new PropertyField
                    {
                        Name = "SuccededTolerancesCount",
                        Value = succededTolerancesCount.ToString(CultureInfo.InvariantCulture)
                    }
                }
            });

            return request;
        }

        public static PropertyRequest AddRuntimeAnalysisResults(this PropertyRequest request, RuntimeAnalysisResultsProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Builds a single ProjectName field holding the text as given, with no empty check.
        /// </summary>
        public static PropertyRequest AddProjectName(this PropertyRequest request, string projectName)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.ProjectName,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "ProjectName",
                        Value = projectName
                    }
                }
            });

            return request;
        }

        public static PropertyRequest AddProjectName(this PropertyRequest request, ProjectNameProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Encodes the flag as "True" or "False" under the MetilValidated template and field name.
        /// </summary>
        public static PropertyRequest AddMetilValidated(this PropertyRequest request, bool isMetilValidated)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.MetilValidated,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "MetilValidated",
                        Value = isMetilValidated ? "True" : "False"
                    }
                }
            });

            return request;
        }

        public static PropertyRequest AddMetilValidated(this PropertyRequest request, MetilValidatedProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Returns the request untouched for null or empty input, so no EvaluationMethod group is
        /// added at all. Text made only of whitespace still passes this check and is stored.
        /// </summary>
        public static PropertyRequest AddEvaluationMethod(this PropertyRequest request, string evaluationMethod)
        {
            if (string.IsNullOrEmpty(evaluationMethod))
            {
                return request;
            }

            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.EvaluationMethod,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "EvaluationMethod",
                        Value = evaluationMethod
                    }
                }
            });

            return request;
        }

        /// <summary>
        /// Unlike the string overload, this adds the object even if its field value is empty,
        /// because no check is made here.
        /// </summary>
        public static PropertyRequest AddEvaluationMethod(this PropertyRequest request, EvaluationMethodProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// Follows the same rule as AddEvaluationMethod: null or empty text adds nothing and
        /// returns the request as it was.
        /// </summary>
        public static PropertyRequest AddDisplayUnits(this PropertyRequest request, string displayUnits)
        {
            if (string.IsNullOrEmpty(displayUnits))
            {
                return request;
            }

            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.DisplayUnits,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "DisplayUnits",
                        Value = displayUnits
                    }
                }
            });

            return request;
        }

        /// <summary>
        /// Adds the given display-units group directly and skips the empty check made by the string
        /// overload.
        /// </summary>
        public static PropertyRequest AddDisplayUnits(this PropertyRequest request, DisplayUnitsProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }

        /// <summary>
        /// There is no empty check here, unlike AddDisplayUnits, so the path text is stored as
        /// given, including null or empty.
        /// </summary>
        public static PropertyRequest AddCadPath(this PropertyRequest request, string cadPath)
        {
            request.PropertyGroups.Add(new PropertyGroup
            {
                TemplateId = PropertyTemplateIds.CadPath,
                Fields = new List<PropertyField>
                {
                    new PropertyField
                    {
                        Name = "CadPath",
                        Value = cadPath
                    }
                }
            });

            return request;
        }

        /// <summary>
        /// Adds the given CAD path group as it is, with no check of its TemplateId or fields.
        /// </summary>
        public static PropertyRequest AddCadPath(this PropertyRequest request, CadPathProperty property)
        {
            request.PropertyGroups.Add(property);

            return request;
        }
    }
}
