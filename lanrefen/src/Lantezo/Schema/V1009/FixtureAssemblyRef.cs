namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.prd.v1_0_0;

    /// <summary>
    /// Defines a type-safe reference to <see cref="FixtureAssembly"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<FixtureAssemblyRef>))]
    public class FixtureAssemblyRef : SdcAssemblyRef
    {
        /// <summary>
        /// This hides SdcAssemblyRef's member with the same name, so reading it through a
        /// base-typed variable gives a different answer.
        /// </summary>
        public new static readonly Type TypeReferredTo = typeof(FixtureAssembly);
        /// <summary>
        /// The GUID string has no colon, so "FIXTUREASSEMBLY:" is put in front of it. Strings that
        /// already contain a colon keep their own prefix, so a value with another type's prefix is
        /// accepted as it is.
        /// </summary>
        public new static readonly FixtureAssemblyRef Empty = new FixtureAssemblyRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FixtureAssemblyRef"/> class.
        /// </summary>
        public FixtureAssemblyRef() : base("FIXTUREASSEMBLY", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FixtureAssemblyRef"/> class.
        /// </summary>
        public FixtureAssemblyRef(Guid value) : base("FIXTUREASSEMBLY", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FixtureAssemblyRef"/> class.
        /// </summary>
        
        public FixtureAssemblyRef(string value) :
        base(value.Contains(":") ? value : "FIXTUREASSEMBLY:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FixtureAssemblyRef"/> class.
        /// </summary>
        public FixtureAssemblyRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="FixtureAssemblyRef"/> class.
        /// </summary>
        public FixtureAssemblyRef(SdcAssemblyRef reference) : base(reference.AsString)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="FixtureAssemblyRef"/> to the object it references.
        /// </summary>
        public static Func<FixtureAssemblyRef, Task<FixtureAssembly>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="FixtureAssemblyRef"/> to the object it references.
        /// </summary>
        public async Task<FixtureAssembly> DerefAsync()
        {
            // DerefAsync here hides the base method rather than overriding it. The delegate
            // checked depends on the declared type of the variable making the call.
            if (Dereferencer == null)
            {
                // This reports a missing configuration rather than returning null, so callers can
                // tell the two cases apart.
                throw new Exceptions.DereferencerNotConfiguredException<FixtureAssemblyRef>();
            }
            // This instance is passed to the delegate, and its result, null included, is returned
            // unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="FixtureAssemblyRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // Empty returns false with no lookup. Every other value costs a full dereference and
            // throws if no delegate is set.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
