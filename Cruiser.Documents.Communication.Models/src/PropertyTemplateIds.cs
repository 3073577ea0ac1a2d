/*
 * Holds one fixed Guid per property group template. The property classes copy their entry into
 * their own static Id and use it both to stamp the groups they write and to find their group in
 * Metadata.
 */
using System;

namespace Cruiser.Documents.Communication.Models
{
    /// <summary>
    /// Ids of the property group templates of the document service. The service's own ids are not
    /// in this tree; these are fixed ids of this build, one per template.
    /// </summary>
    public static class PropertyTemplateIds
    {
        /// <summary>
        /// Values must stay distinct and unchanged: reads match groups by TemplateId alone, so a
        /// shared id would let two property classes read the same group, and a changed id would
        /// stop groups written earlier from being found.
        /// </summary>
        public static readonly Guid Owner = new Guid("a94cb04c-b94a-4787-bd94-72ab16143d8d");
        public static readonly Guid DocType = new Guid("bfbe7ea5-2485-4080-a68b-c9ea75adeb70");
        public static readonly Guid Hidden = new Guid("6d3fb248-9146-483c-a84a-c6cab285131a");
        public static readonly Guid DocState = new Guid("40462afc-0ce4-4bd7-9a14-b61ca978746a");
        public static readonly Guid MachineOwner = new Guid("0cd5c99f-8b98-4e8f-8f7f-3da2427dfa4f");
        public static readonly Guid MachinesBeingBuilt = new Guid("c9d27459-9fb7-407b-b83f-9cc9ced4e1a8");
        /// <summary>
        /// Each id is a static readonly field, set once when the class initialises and never
        /// reassigned.
        /// </summary>
        public static readonly Guid Temporary = new Guid("2bbd2cdc-d2b9-44d0-8b5e-ca64e271db34");
        public static readonly Guid RuntimeEstimate = new Guid("d2b180d1-810c-4508-a9d6-09130e3da041");
        public static readonly Guid AssociatedFixture = new Guid("e47435a1-eb79-4681-83e3-d185931a477c");
        public static readonly Guid DocumentSubType = new Guid("5ef5eef5-ea26-4653-b803-217c1baef521");
        public static readonly Guid PublishedMachine = new Guid("ddb5769e-9f1c-4b7b-910b-c45f7bfd9ff9");
        public static readonly Guid RuntimeAnalysisResults = new Guid("056e1929-cc02-4e98-a591-80e111bd1fb9");
        public static readonly Guid ProjectName = new Guid("8e656f8e-8ed0-48d3-aa74-03d367ca18ec");
        public static readonly Guid MetilValidated = new Guid("de2b6d6d-c2f8-4985-bac7-c8a43b5b99eb");
        public static readonly Guid EvaluationMethod = new Guid("a3347049-81dd-4c4c-9b3f-e2d4cb4a9eb0");
        public static readonly Guid DisplayUnits = new Guid("31a6d029-2cc7-4f4a-97e1-584e4ed7234a");
        public static readonly Guid CadPath = new Guid("242da139-86f6-45a6-aeaf-44491efa1980");
    }
}
