namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.prd.v1_0_0;

    /// <summary>
    /// Defines a type-safe reference to <see cref="FirmwareVersion"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<FirmwareVersionRef>))]
    public class FirmwareVersionRef : SdcComponentRef
    {
        /// <summary>
        /// Subclasses that declare their own TypeReferredTo hide this field. Only the declared type
        /// of the variable decides which one is read.
        /// </summary>
        public static readonly Type TypeReferredTo = typeof(FirmwareVersion);
        /// <summary>
        /// The all-zero GUID string contains no colon, so the string constructor puts
        /// "FIRMWAREVERSION:" in front of it. A value that already has a colon is used as given,
        /// even when its prefix names another type.
        /// </summary>
        public static readonly FirmwareVersionRef Empty = new FirmwareVersionRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareVersionRef"/> class.
        /// </summary>
        public FirmwareVersionRef() : base("FIRMWAREVERSION", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareVersionRef"/> class.
        /// </summary>
        public FirmwareVersionRef(Guid value) : base("FIRMWAREVERSION", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareVersionRef"/> class.
        /// </summary>
        
        public FirmwareVersionRef(string value) :
        base(value.Contains(":") ? value : "FIRMWAREVERSION:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareVersionRef"/> class.
        /// </summary>
        public FirmwareVersionRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareVersionRef"/> class.
        /// </summary>
        public FirmwareVersionRef(SdcComponentRef reference) : base(reference.AsString)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="FirmwareVersionRef"/> to the object it references.
        /// </summary>
        public static Func<FirmwareVersionRef, Task<FirmwareVersion>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="FirmwareVersionRef"/> to the object it references.
        /// </summary>
        public async Task<FirmwareVersion> DerefAsync()
        {
            // This delegate is shared by all FirmwareVersionRef instances. It must be assigned
            // once at startup, before any lookup runs.
            if (Dereferencer == null)
            {
                // Throwing here separates a missing configuration from a null result. A null
                // result means the delegate ran and found nothing.
                throw new Exceptions.DereferencerNotConfiguredException<FirmwareVersionRef>();
            }
            // The delegate receives this exact instance, and its result, null included, is
            // returned unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="FirmwareVersionRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // Empty short-circuits to false without a lookup. Every other value runs a real
            // dereference, so this check costs as much as DerefAsync and throws the same way when
            // no delegate is configured.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
