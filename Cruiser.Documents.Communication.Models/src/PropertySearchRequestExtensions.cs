/*
 * Fluent extension methods that narrow a PropertySearchRequest: each one adds a property template
 * id to the request's TemplateFilter and a Query (field name, comparison, value as text) to its
 * Queries, then returns the same request so calls can be chained. Values are turned into strings
 * here: GUIDs in their default hyphenated form, booleans as "True" or "False", enums by member
 * name. The string owner overload classifies a document path first and forwards to one of the two
 * GUID owner overloads.
 */
using System;
using Cruiser.Documents.Communication.Models.Helpers;
using Cruiser.Documents.Communication.Models.Properties;

namespace Cruiser.Documents.Communication.Models
{
    public static class PropertySearchRequestExtensions
    {
        /// <summary>
        /// Matches an owner at a specific revision by adding two queries, OwnerGuid and
        /// OwnerRevision, under a single Owner template entry; the same expression is applied to
        /// both, so the two fields cannot be compared differently in one call.
        /// </summary>
        public static PropertySearchRequest AddOwnerQuery(this PropertySearchRequest request, Guid ownerId, Guid ownerRev, QueryExpression expression = QueryExpression.Equal)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.Owner);
            // Interpolating a Guid uses Guid.ToString(), the 36-character lowercase form with
            // hyphens, so the value is always sent in that form regardless of how the caller
            // obtained the GUID.
            request.Queries.Add(new Query() { FieldName = "OwnerGuid", QueryExpression = expression, QueryValue = $"{ownerId}" });
            request.Queries.Add(new Query() { FieldName = "OwnerRevision", QueryExpression = expression, QueryValue = $"{ownerRev}" });
            return request;
        }

        /// <summary>
        /// Identity-only variant: only OwnerGuid is queried, so results are not narrowed to any
        /// particular revision of the owner.
        /// </summary>
        public static PropertySearchRequest AddOwnerQuery(this PropertySearchRequest request, Guid ownerId, QueryExpression expression = QueryExpression.Equal)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.Owner);
            request.Queries.Add(new Query() { FieldName = "OwnerGuid", QueryExpression = expression, QueryValue = $"{ownerId}" });
            return request;
        }

        /// <summary>
        /// Adds the owner query.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="ownerDocPath">The owner document path or revision path.</param>
        /// <returns>The filled PropertySearchRequest.</returns>
        /// <exception cref="InvalidOperationException">ownerDocPath must be an identifier or revision path.</exception>
        public static PropertySearchRequest AddOwnerQuery(this PropertySearchRequest request, string ownerDocPath, QueryExpression expression = QueryExpression.Equal)
        {
            // The path type alone decides which overload runs; only Identifier and Revision paths
            // lead to a query.
            PathType pathType = PathHelper.IdentifyPathType(ownerDocPath);

            switch (pathType)
            {
                case PathType.Identifier:
                    {
                        // Guid.Parse runs while the arguments are evaluated, so a non-GUID
                        // identifier throws FormatException before anything is added to the
                        // request.
                        string ownerId = PathHelper.GetIdentifier(ownerDocPath);
                        return AddOwnerQuery(request, Guid.Parse(ownerId), expression);
                    }
                case PathType.Revision:
                    {
                        // A revision path carries both the file identifier and the revision, and
                        // both become GUID queries.
                        string ownerId = PathHelper.GetFileIdentifierFromRevisionPath(ownerDocPath);
                        string ownerRev = PathHelper.GetRevisionFromRevisionPath(ownerDocPath);
                        // Both values are parsed before the call, so a bad identifier or revision
                        // leaves the request unchanged.
                        return AddOwnerQuery(request, Guid.Parse(ownerId), Guid.Parse(ownerRev), expression);
                    }
                default:
                    // Any other path type is rejected before the request is modified.
                    throw new InvalidOperationException("ownerDocPath must be an identifier or revision path.");
            }
        }

        public static PropertySearchRequest AddDocTypeQuery(this PropertySearchRequest request, string docType, QueryExpression expression = QueryExpression.Equal)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.DocType);
            // The value is sent unchanged, so the text must match the stored Type value exactly;
            // null or empty input is not checked here.
            request.Queries.Add(new Query() { FieldName = "Type", QueryExpression = expression, QueryValue = docType });
            return request;
        }

        /// <summary>
        /// Enum.ToString() yields the member name, which routes the enum through the same query as
        /// a hand-written type string.
        /// </summary>
        public static PropertySearchRequest AddDocTypeQuery(this PropertySearchRequest request, DocumentTypeProperty.DocType docType, QueryExpression expression = QueryExpression.Equal)
            => AddDocTypeQuery(request, docType.ToString(), expression);

        public static PropertySearchRequest AddHiddenQuery(this PropertySearchRequest request, bool isHidden)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.Hidden);
            // The literals match bool.ToString() capitalisation; the comparison is always Equal
            // because this overload has no expression parameter.
            request.Queries.Add(new Query() { FieldName = "Hidden", QueryExpression = QueryExpression.Equal, QueryValue = isHidden ? "True" : "False" });
            return request;
        }

        public static PropertySearchRequest AddDocStateQuery(this PropertySearchRequest request, string docState, QueryExpression expression = QueryExpression.Equal)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.DocState);
            request.Queries.Add(new Query() { FieldName = "State", QueryExpression = expression, QueryValue = docState });
            return request;
        }
        /// <summary>
        /// Enum overload that sends the member name through the string State query above.
        /// </summary>
        public static PropertySearchRequest AddDocStateQuery(this PropertySearchRequest request, DocumentStateProperty.DocState docState, QueryExpression expression = QueryExpression.Equal)
            => AddDocStateQuery(request, docState.ToString(), expression);

        public static PropertySearchRequest AddMachineOwnerQuery(this PropertySearchRequest request, Guid machineId, QueryExpression expression = QueryExpression.Equal)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.MachineOwner);
            // Uses the same MachineId field name as the published-machine query; only the template
            // id added to TemplateFilter differs between the two.
            request.Queries.Add(new Query() { FieldName = "MachineId", QueryExpression = expression, QueryValue = $"{machineId}" });
            return request;
        }

        public static PropertySearchRequest AddTemporaryQuery(this PropertySearchRequest request, bool isTemporary)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.Temporary);
            // Fixed to Equal, with the value written as "True" or "False" in the same form as the
            // Hidden query.
            request.Queries.Add(new Query() { FieldName = "Temporary", QueryExpression = QueryExpression.Equal, QueryValue = isTemporary ? "True" : "False" });
            return request;
        }

        public static PropertySearchRequest AddAssociatedFixtureQuery(this PropertySearchRequest request, Guid associatedFixture, QueryExpression expression = QueryExpression.Equal)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.AssociatedFixture);
            // The fixture GUID is sent in its default hyphenated string form under the FixtureId
            // field.
            request.Queries.Add(new Query() { FieldName = "FixtureId", QueryExpression = expression, QueryValue = $"{associatedFixture}" });
            return request;
        }

        public static PropertySearchRequest AddDocSubTypeQuery(this PropertySearchRequest request, string docSubType, QueryExpression expression = QueryExpression.Equal)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.DocumentSubType);
            request.Queries.Add(new Query() { FieldName = "SubType", QueryExpression = expression, QueryValue = docSubType });
            return request;
        }

        /// <summary>
        /// Enum overload that sends the member name through the string SubType query.
        /// </summary>
        public static PropertySearchRequest AddDocSubTypeQuery(this PropertySearchRequest request, DocumentSubTypeProperty.DocSubType docSubType, QueryExpression expression = QueryExpression.Equal)
            => AddDocSubTypeQuery(request, docSubType.ToString(), expression);

        public static PropertySearchRequest AddPublishedMachineQuery(this PropertySearchRequest request, Guid machineId, QueryExpression expression = QueryExpression.Equal)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.PublishedMachine);
            // Shares the MachineId field name with the machine-owner query but registers the
            // PublishedMachine template instead.
            request.Queries.Add(new Query() { FieldName = "MachineId", QueryExpression = expression, QueryValue = $"{machineId}" });
            return request;
        }

        public static PropertySearchRequest AddMetilValidatedQuery(this PropertySearchRequest request, bool isMetilValidated)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.MetilValidated);
            // Like the other boolean queries, there is no expression parameter, so only exact True
            // or False matches can be built.
            request.Queries.Add(new Query() { FieldName = "MetilValidated", QueryExpression = QueryExpression.Equal, QueryValue = isMetilValidated ? "True" : "False" });
            return request;
        }

        public static PropertySearchRequest AddEvaluationMethodQuery(this PropertySearchRequest request, string evaluationMethod, QueryExpression expression = QueryExpression.Equal)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.EvaluationMethod);
            // Free-text value sent as given, with no validation or normalisation.
            request.Queries.Add(new Query() { FieldName = "EvaluationMethod", QueryExpression = expression, QueryValue = evaluationMethod });
            return request;
        }

        public static PropertySearchRequest AddDisplayUnitsQuery(this PropertySearchRequest request, string displayUnits, QueryExpression expression = QueryExpression.Equal)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.DisplayUnits);
            // Display units are passed through as the caller supplies them, so spelling and case
            // are the caller's concern.
            request.Queries.Add(new Query() { FieldName = "DisplayUnits", QueryExpression = expression, QueryValue = displayUnits });
            return request;
        }

        public static PropertySearchRequest AddCadPathQuery(this PropertySearchRequest request, string cadPath, QueryExpression expression = QueryExpression.Equal)
        {
            request.TemplateFilter.Add(PropertyTemplateIds.CadPath);
            // The CAD path is sent unchanged; unlike the owner path above, it is not classified or
            // parsed.
            request.Queries.Add(new Query() { FieldName = "CadPath", QueryExpression = expression, QueryValue = cadPath });
            return request;
        }
    }
}
