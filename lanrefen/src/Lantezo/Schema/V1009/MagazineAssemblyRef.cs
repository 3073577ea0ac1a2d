namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.prd.v1_0_0;

    /// <summary>
    /// Defines a type-safe reference to <see cref="MagazineAssembly"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<MagazineAssemblyRef>))]
    public class MagazineAssemblyRef : SdcAssemblyRef
    {
        /// <summary>
        /// This hides the base class field. Which value is read depends on the declared type of the
        /// variable.
        /// </summary>
        public new static readonly Type TypeReferredTo = typeof(MagazineAssembly);
        /// <summary>
        /// Because the GUID string has no colon, "MAGAZINEASSEMBLY:" is put in front of it. A
        /// string that already contains a colon passes through unchanged, whatever its prefix.
        /// </summary>
        public new static readonly MagazineAssemblyRef Empty = new MagazineAssemblyRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MagazineAssemblyRef"/> class.
        /// </summary>
        public MagazineAssemblyRef() : base("MAGAZINEASSEMBLY", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MagazineAssemblyRef"/> class.
        /// </summary>
        public MagazineAssemblyRef(Guid value) : base("MAGAZINEASSEMBLY", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MagazineAssemblyRef"/> class.
        /// </summary>
        
        public MagazineAssemblyRef(string value) :
        base(value.Contains(":") ? value : "MAGAZINEASSEMBLY:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MagazineAssemblyRef"/> class.
        /// </summary>
        public MagazineAssemblyRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="MagazineAssemblyRef"/> class.
        /// </summary>
        public MagazineAssemblyRef(SdcAssemblyRef reference) : base(reference.AsString)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="MagazineAssemblyRef"/> to the object it references.
        /// </summary>
        public static Func<MagazineAssemblyRef, Task<MagazineAssembly>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="MagazineAssemblyRef"/> to the object it references.
        /// </summary>
        public async Task<MagazineAssembly> DerefAsync()
        {
            // The delegate is static and shared across instances. It is distinct from the
            // SdcAssemblyRef delegate, which this method hides rather than overrides.
            if (Dereferencer == null)
            {
                // Throwing here keeps a missing configuration apart from a lookup that ran and
                // found nothing.
                throw new Exceptions.DereferencerNotConfiguredException<MagazineAssemblyRef>();
            }
            // The result is passed back as the delegate produced it, so null is possible.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="MagazineAssemblyRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // Empty short-circuits to false. Any other value performs a real lookup, with the same
            // cost and exceptions as DerefAsync.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
