namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.generated;

    /// <summary>
    /// Defines a type-safe reference to <see cref="LogDatabaseEntry"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<LogDatabaseEntryRef>))]
    public class LogDatabaseEntryRef : lanrefen.generated.SdcRef
    {
        /// <summary>
        /// This is the log entry type that Dereferencer is expected to produce.
        /// </summary>
        public static readonly Type TypeReferredTo = typeof(LogDatabaseEntry);
        /// <summary>
        /// The GUID string has no colon, so "LOG:" is added in front of it. A value that already
        /// contains a colon keeps its own prefix, whatever type that names. Passing a null string
        /// throws inside the constructor's ternary.
        /// </summary>
        public static readonly LogDatabaseEntryRef Empty = new LogDatabaseEntryRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LogDatabaseEntryRef"/> class.
        /// </summary>
        public LogDatabaseEntryRef() : base("LOG", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LogDatabaseEntryRef"/> class.
        /// </summary>
        public LogDatabaseEntryRef(Guid value) : base("LOG", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LogDatabaseEntryRef"/> class.
        /// </summary>
        
        public LogDatabaseEntryRef(string value) :
        base(value.Contains(":") ? value : "LOG:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogDatabaseEntryRef"/> class.
        /// </summary>
        public LogDatabaseEntryRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }


        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="LogDatabaseEntryRef"/> to the object it references.
        /// </summary>
        public static Func<LogDatabaseEntryRef, Task<LogDatabaseEntry>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="LogDatabaseEntryRef"/> to the object it references.
        /// </summary>
        public async Task<LogDatabaseEntry> DerefAsync()
        {
            // One static delegate serves every LogDatabaseEntryRef in the process. Assigning it
            // again changes the lookup for all instances.
            if (Dereferencer == null)
            {
                // Throwing here separates a missing configuration from a lookup that returned
                // null.
                throw new Exceptions.DereferencerNotConfiguredException<LogDatabaseEntryRef>();
            }
            // The delegate's result, including null, is returned unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="LogDatabaseEntryRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // Empty returns false without calling the delegate. Every other value performs a full
            // lookup, which throws if no delegate is configured.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
