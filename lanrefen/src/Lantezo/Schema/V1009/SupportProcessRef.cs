namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.generated;

    /// <summary>
    /// Defines a type-safe reference to <see cref="SupportProcess"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<SupportProcessRef>))]
    public class SupportProcessRef : SdcRef
    {
        /// <summary>
        /// This is the process type that Dereferencer is expected to produce.
        /// </summary>
        public static readonly Type TypeReferredTo = typeof(SupportProcess);
        /// <summary>
        /// "PROCESS:" is put in front of the GUID string because it has no colon. Input that
        /// already contains a colon passes through unchanged, including any other type's prefix. A
        /// null string throws.
        /// </summary>
        public static readonly SupportProcessRef Empty = new SupportProcessRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SupportProcessRef"/> class.
        /// </summary>
        public SupportProcessRef() : base("PROCESS", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SupportProcessRef"/> class.
        /// </summary>
        public SupportProcessRef(Guid value) : base("PROCESS", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SupportProcessRef"/> class.
        /// </summary>
        
        public SupportProcessRef(string value) :
        base(value.Contains(":") ? value : "PROCESS:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SupportProcessRef"/> class.
        /// </summary>
        public SupportProcessRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="SupportProcessRef"/> to the object it references.
        /// </summary>
        public static Func<SupportProcessRef, Task<SupportProcess>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="SupportProcessRef"/> to the object it references.
        /// </summary>
        public async Task<SupportProcess> DerefAsync()
        {
            // One static delegate is shared by every SupportProcessRef. It must be assigned before
            // the first lookup.
            if (Dereferencer == null)
            {
                // Throwing here keeps a missing configuration apart from a null result, which
                // means the record was not found.
                throw new Exceptions.DereferencerNotConfiguredException<SupportProcessRef>();
            }
            // The delegate's result, including null, reaches the caller unchanged, and so does any
            // exception it throws.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="SupportProcessRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // Only Empty avoids the lookup. Every other value runs DerefAsync, so a missing
            // delegate makes this throw rather than return false.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
