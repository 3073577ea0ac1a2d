namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.prd.v1_0_0;

    /// <summary>
    /// Defines a type-safe reference to <see cref="ToolComponentEndData"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<ToolComponentEndDataRef>))]
    public class ToolComponentEndDataRef : SdcBusinessEntityRef
    {
        /// <summary>
        /// This is the end-data type that Dereferencer is expected to produce.
        /// </summary>
        public static readonly Type TypeReferredTo = typeof(ToolComponentEndData);
        /// <summary>
        /// The GUID string has no colon, so "ENDDATA:" is put in front of it. This class also
        /// accepts an SdcBusinessEntityRef, whose string form passes through as it is, so that
        /// reference's prefix is kept and not replaced with "ENDDATA".
        /// </summary>
        public static readonly ToolComponentEndDataRef Empty = new ToolComponentEndDataRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ToolComponentEndDataRef"/> class.
        /// </summary>
        public ToolComponentEndDataRef() : base("ENDDATA", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ToolComponentEndDataRef"/> class.
        /// </summary>
        public ToolComponentEndDataRef(Guid value) : base("ENDDATA", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ToolComponentEndDataRef"/> class.
        /// </summary>
        
        public ToolComponentEndDataRef(string value) :
        base(value.Contains(":") ? value : "ENDDATA:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ToolComponentEndDataRef"/> class.
        /// </summary>
        public ToolComponentEndDataRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ToolComponentEndDataRef"/> class.
        /// </summary>
        public ToolComponentEndDataRef(SdcBusinessEntityRef reference) : base(reference.AsString)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="ToolComponentEndDataRef"/> to the object it references.
        /// </summary>
        public static Func<ToolComponentEndDataRef, Task<ToolComponentEndData>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="ToolComponentEndDataRef"/> to the object it references.
        /// </summary>
        public async Task<ToolComponentEndData> DerefAsync()
        {
            // The delegate is static and shared by every ToolComponentEndDataRef. Assigning it
            // again changes the lookup for all callers.
            if (Dereferencer == null)
            {
                // This makes a missing configuration an exception, so it cannot be mistaken for a
                // record that was not found.
                throw new Exceptions.DereferencerNotConfiguredException<ToolComponentEndDataRef>();
            }
            // This instance is handed to the delegate, and its result, null included, is returned
            // unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="ToolComponentEndDataRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // Empty gives false with no lookup. Any other value performs a full dereference and
            // throws if no delegate has been set.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
