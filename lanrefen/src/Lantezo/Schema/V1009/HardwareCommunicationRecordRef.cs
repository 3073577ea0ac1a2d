namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.generated;

    /// <summary>
    /// Defines a type-safe reference to <see cref="HardwareCommunicationRecord"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<HardwareCommunicationRecordRef>))]
    public class HardwareCommunicationRecordRef : lanrefen.generated.SdcRef
    {
        /// <summary>
        /// This is the record type that Dereferencer is expected to produce.
        /// </summary>
        public static readonly Type TypeReferredTo = typeof(HardwareCommunicationRecord);
        /// <summary>
        /// "COMM:" is put in front of the GUID string because it has no colon. Input that already
        /// contains a colon is kept as given, so a value with another type's prefix is accepted
        /// unchanged. A null string throws before the base constructor runs.
        /// </summary>
        public static readonly HardwareCommunicationRecordRef Empty = new HardwareCommunicationRecordRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HardwareCommunicationRecordRef"/> class.
        /// </summary>
        public HardwareCommunicationRecordRef() : base("COMM", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HardwareCommunicationRecordRef"/> class.
        /// </summary>
        public HardwareCommunicationRecordRef(Guid value) : base("COMM", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HardwareCommunicationRecordRef"/> class.
        /// </summary>
        
        public HardwareCommunicationRecordRef(string value) :
        base(value.Contains(":") ? value : "COMM:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HardwareCommunicationRecordRef"/> class.
        /// </summary>
        public HardwareCommunicationRecordRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="HardwareCommunicationRecordRef"/> to the object it references.
        /// </summary>
        public static Func<HardwareCommunicationRecordRef, Task<HardwareCommunicationRecord>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="HardwareCommunicationRecordRef"/> to the object it references.
        /// </summary>
        public async Task<HardwareCommunicationRecord> DerefAsync()
        {
            // The static delegate is shared by every HardwareCommunicationRecordRef. It must be
            // assigned before any lookup, and reassigning it affects all instances.
            if (Dereferencer == null)
            {
                // This makes a missing configuration an error, so it cannot be confused with a
                // record that does not exist.
                throw new Exceptions.DereferencerNotConfiguredException<HardwareCommunicationRecordRef>();
            }
            // This instance is handed to the delegate, and its result, null included, comes back
            // unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="HardwareCommunicationRecordRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // The && means Empty never reaches the delegate. Any other value costs a full
            // dereference and throws when no delegate is set.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
