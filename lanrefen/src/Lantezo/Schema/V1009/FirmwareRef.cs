namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.prd.v1_0_0;

    /// <summary>
    /// Defines a type-safe reference to <see cref="Firmware"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<FirmwareRef>))]
    public class FirmwareRef : SdcComponentRef
    {
        /// <summary>
        /// Used as the type this reference points to. Subclasses that declare their own copy hide
        /// this one, so code holding a base-typed variable reads the base value.
        /// </summary>
        public static readonly Type TypeReferredTo = typeof(Firmware);
        /// <summary>
        /// Built through the string constructor. A GUID string has no colon, so the "FIRMWARE:"
        /// prefix is added in front of it. The same rule means any string that already contains a
        /// colon is kept exactly as given, whatever prefix it carries. A null string throws inside
        /// the ternary, before the base constructor runs.
        /// </summary>
        public static readonly FirmwareRef Empty = new FirmwareRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareRef"/> class.
        /// </summary>
        public FirmwareRef() : base("FIRMWARE", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareRef"/> class.
        /// </summary>
        public FirmwareRef(Guid value) : base("FIRMWARE", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareRef"/> class.
        /// </summary>
        
        public FirmwareRef(string value) :
        base(value.Contains(":") ? value : "FIRMWARE:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareRef"/> class.
        /// </summary>
        public FirmwareRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareRef"/> class.
        /// </summary>
        public FirmwareRef(SdcComponentRef reference) : base(reference.AsString)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="FirmwareRef"/> to the object it references.
        /// </summary>
        public static Func<FirmwareRef, Task<Firmware>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="FirmwareRef"/> to the object it references.
        /// </summary>
        public async Task<Firmware> DerefAsync()
        {
            // Dereferencer is static, so one delegate serves every FirmwareRef in the process.
            // Assigning it again replaces the lookup for all callers at once.
            if (Dereferencer == null)
            {
                // Failing loudly here keeps an unconfigured lookup from looking the same as a
                // record that was not found, which would return null.
                throw new Exceptions.DereferencerNotConfiguredException<FirmwareRef>();
            }
            // Whatever the delegate returns is passed through unchanged, including null. If the
            // delegate throws, the exception reaches the caller.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="FirmwareRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // The && short-circuits, so Empty returns false without calling the dereferencer. Any
            // other value performs a full lookup, and that lookup throws if no Dereferencer is
            // set. Whether a separately built empty reference matches Empty depends on how != is
            // defined for the base type.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
