namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Defines a type-safe reference to a component.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<ComponentRef>))]
    public class ComponentRef : lanrefen.generated.SdcRef
    {
        /// <summary>
        /// The string goes to the base constructor unchanged, and no type prefix is added. This
        /// Empty therefore differs from the prefixed Empty values of the typed reference classes.
        /// How the base treats a value without a prefix decides what it holds.
        /// </summary>
        public static readonly ComponentRef Empty = new ComponentRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentRef"/> class.
        /// </summary>
        public ComponentRef(string type, Guid value) : base(type, value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentRef"/> class.
        /// </summary>
        public ComponentRef(string value) : base(value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentRef"/> class.
        /// </summary>
        public ComponentRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }
    }
}
