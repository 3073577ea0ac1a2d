/*
 * Immutable pair of a template's Guid and name, set only through the constructor.
 */
using System;

namespace Cruiser.Documents.Communication.Models.Properties.Templates
{
    public class PropertyGroupTemplateResult
    {
        public PropertyGroupTemplateResult(Guid id, string name) {
            this.Id = id;
            this.Name = name;
        }

        public Guid Id { get; }
        public string Name { get; }
    }
}
