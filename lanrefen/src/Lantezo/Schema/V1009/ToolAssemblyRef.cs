namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.prd.v1_0_0;

    /// <summary>
    /// Defines a type-safe reference to <see cref="ToolAssembly"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<ToolAssemblyRef>))]
    public class ToolAssemblyRef : SdcAssemblyRef
    {
        /// <summary>
        /// This hides the inherited TypeReferredTo. Callers holding an SdcAssemblyRef see the base
        /// value.
        /// </summary>
        public new static readonly Type TypeReferredTo = typeof(ToolAssembly);
        /// <summary>
        /// "TOOLASSEMBLY:" is added because the GUID string has no colon. Strings with a colon,
        /// including those built from an SdcComponentRef's string form, keep whatever prefix they
        /// already have.
        /// </summary>
        public new static readonly ToolAssemblyRef Empty = new ToolAssemblyRef(Guid.Empty.ToString());

        /// <summary>
        /// Initializes a new instance of the <see cref="ToolAssemblyRef"/> class.
        /// </summary>
        public ToolAssemblyRef() : base("TOOLASSEMBLY", Guid.NewGuid())
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ToolAssemblyRef"/> class.
        /// </summary>
        public ToolAssemblyRef(Guid value) : base("TOOLASSEMBLY", value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ToolAssemblyRef"/> class.
        /// </summary>

        public ToolAssemblyRef(string value) :
        base(value.Contains(":") ? value : "TOOLASSEMBLY:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ToolAssemblyRef"/> class.
        /// </summary>
        public ToolAssemblyRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ToolAssemblyRef"/> class.
        /// </summary>
        public ToolAssemblyRef(SdcAssemblyRef reference) : base(reference.AsString)
        {
            // empty body
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ToolAssemblyRef"/> class.
        /// </summary>
        public ToolAssemblyRef(lanrefen.prd.v1_0_0.SdcComponentRef reference) : base(reference.AsString)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="ToolAssemblyRef"/> to the object it references.
        /// </summary>
        public static Func<ToolAssemblyRef, Task<ToolAssembly>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="ToolAssemblyRef"/> to the object it references.
        /// </summary>
        public async Task<ToolAssembly> DerefAsync()
        {
            // This method hides, rather than overrides, the base DerefAsync. Through a base-typed
            // variable the base delegate is used instead of this one.
            if (Dereferencer == null)
            {
                // Throwing here separates a missing configuration from a null result. A null
                // result means the lookup ran and found nothing.
                throw new Exceptions.DereferencerNotConfiguredException<ToolAssemblyRef>();
            }
            // The delegate's result, including null, is returned unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="ToolAssemblyRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // Only Empty skips the lookup. Every other value costs a full dereference and throws
            // if no delegate is set.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
