namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.generated;

    /// <summary>
    /// Defines a type-safe reference to <see cref="ConfigurationValue"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<ConfigurationValueRef>))]
    public class ConfigurationValueRef : SdcRef
    {
        /// <summary>
        /// This is the configuration type that Dereferencer is expected to produce.
        /// </summary>
        public static readonly Type TypeReferredTo = typeof(ConfigurationValue);
        /// <summary>
        /// The GUID string has no colon, so "CONFIG:" is put in front of it. A string that already
        /// has a colon is stored as given, so a value with another type's prefix is accepted here.
        /// A null input throws before the base constructor runs.
        /// </summary>
        public static readonly ConfigurationValueRef Empty = new ConfigurationValueRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationValueRef"/> class.
        /// </summary>
        public ConfigurationValueRef() : base("CONFIG", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationValueRef"/> class.
        /// </summary>
        public ConfigurationValueRef(Guid value) : base("CONFIG", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationValueRef"/> class.
        /// </summary>
        
        public ConfigurationValueRef(string value) :
        base(value.Contains(":") ? value : "CONFIG:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationValueRef"/> class.
        /// </summary>
        public ConfigurationValueRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="ConfigurationValueRef"/> to the object it references.
        /// </summary>
        public static Func<ConfigurationValueRef, Task<ConfigurationValue>> Dereferencer { get; set; }
        
        /// <summary>
        /// Asynchronously dereferences this <see cref="ConfigurationValueRef"/> to the object it references.
        /// </summary>
        public async Task<ConfigurationValue> DerefAsync()
        {
            // The delegate is static and shared across all ConfigurationValueRef instances. The
            // last assignment replaces the lookup for everyone.
            if (Dereferencer == null)
            {
                // This makes a missing configuration an exception rather than a null that callers
                // could read as a missing value.
                throw new Exceptions.DereferencerNotConfiguredException<ConfigurationValueRef>();
            }
            // This instance is passed to the delegate, and its result, null included, is returned
            // unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="ConfigurationValueRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // Empty short-circuits to false. Other values trigger a real lookup with the same cost
            // and exceptions as DerefAsync.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
