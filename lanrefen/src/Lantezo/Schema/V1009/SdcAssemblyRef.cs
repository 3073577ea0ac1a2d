namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.generated;
    using lanrefen.prd.v1_0_0;

    /// <summary>
    /// Defines a type-safe reference to <see cref="SdcAssembly"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<SdcAssemblyRef>))]
    public class SdcAssemblyRef : SdcComponentRef
    {
        /// <summary>
        /// This hides the Empty of SdcComponentRef. The string goes to the base constructor
        /// unchanged, so no type prefix is added here, unlike in the concrete subclasses.
        /// Subclasses hide this Empty in turn with their own prefixed values.
        /// </summary>
        public new static readonly SdcAssemblyRef Empty = new SdcAssemblyRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SdcAssemblyRef"/> class.
        /// </summary>
        public SdcAssemblyRef(string type, Guid value) : base(type, value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SdcAssemblyRef"/> class.
        /// </summary>
        public SdcAssemblyRef(string value) : base(value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SdcAssemblyRef"/> class.
        /// </summary>
        public SdcAssemblyRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SdcAssemblyRef"/> class.
        /// </summary>
        public SdcAssemblyRef(SdcComponentRef reference) : base(reference.AsString)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="SdcAssemblyRef"/> to the object it references.
        /// </summary>
        public static Func<SdcAssemblyRef, Task<SdcAssembly>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="SdcAssemblyRef"/> to the object it references.
        /// </summary>
        public async Task<SdcAssembly> DerefAsync()
        {
            // This checks only SdcAssemblyRef.Dereferencer. A subclass reference held in an
            // SdcAssemblyRef variable runs this method and this delegate, not the subclass's own.
            if (Dereferencer == null)
            {
                // Throwing here separates a missing configuration from a null result. A null
                // result means the delegate ran and found nothing.
                throw new Exceptions.DereferencerNotConfiguredException<SdcAssemblyRef>();
            }
            // The result, including null, goes back to the caller unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="SdcAssemblyRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // This compares against SdcAssemblyRef.Empty, not a subclass's Empty, when called
            // through a base-typed variable. Non-empty values always trigger a lookup.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
