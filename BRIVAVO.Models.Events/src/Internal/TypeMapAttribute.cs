/*
 * Attribute allowed only on fields that pairs an event-type descriptor string with a Type, both
 * fixed at construction.
 */
using System;

namespace BRIVAVO.Models.Events.Internal
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class TypeMapAttribute : Attribute
    {
        public TypeMapAttribute(string eventTypeDescriptor, Type mapType)
        {
            this.MapType = mapType;
            this.EventTypeDescriptor = eventTypeDescriptor;
        }


        public string EventTypeDescriptor { get; }

        public Type MapType { get; }
    }
}
