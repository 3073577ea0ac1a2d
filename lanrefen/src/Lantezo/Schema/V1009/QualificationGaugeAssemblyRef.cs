namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.prd.v1_0_0;
    /// <summary>
    /// Defines a type-safe reference to <see cref="QualificationGaugeAssembly"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<QualificationGaugeAssemblyRef>))]
    public class QualificationGaugeAssemblyRef : SdcAssemblyRef
    {
        /// <summary>
        /// This hides SdcAssemblyRef's member of the same name. Reading it through a base-typed
        /// variable gives the base value.
        /// </summary>
        public new static readonly Type TypeReferredTo = typeof(QualificationGaugeAssembly);
        /// <summary>
        /// The GUID string has no colon, so "QUALIFICATIONGAUGEASSEMBLY:" is added in front of it.
        /// This class also accepts a lanrefen.prd.v1_0_0.SdcComponentRef, whose string form is
        /// passed on as given, so its prefix is kept and never replaced.
        /// </summary>
        public new static readonly QualificationGaugeAssemblyRef Empty = new QualificationGaugeAssemblyRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="QualificationGaugeAssemblyRef"/> class.
        /// </summary>
        public QualificationGaugeAssemblyRef() : base("QUALIFICATIONGAUGEASSEMBLY", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="QualificationGaugeAssemblyRef"/> class.
        /// </summary>
        public QualificationGaugeAssemblyRef(Guid value) : base("QUALIFICATIONGAUGEASSEMBLY", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="QualificationGaugeAssemblyRef"/> class.
        /// </summary>
        
        public QualificationGaugeAssemblyRef(string value) :
        base(value.Contains(":") ? value : "QUALIFICATIONGAUGEASSEMBLY:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualificationGaugeAssemblyRef"/> class.
        /// </summary>
        public QualificationGaugeAssemblyRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="QualificationGaugeAssemblyRef"/> class.
        /// </summary>
        public QualificationGaugeAssemblyRef(SdcAssemblyRef reference) : base(reference.AsString)
        {
            // empty body
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="QualificationGaugeAssemblyRef"/> class.
        /// </summary>
        public QualificationGaugeAssemblyRef(lanrefen.prd.v1_0_0.SdcComponentRef reference) : base(reference.AsString)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="QualificationGaugeAssemblyRef"/> to the object it references.
        /// </summary>
        public static Func<QualificationGaugeAssemblyRef, Task<QualificationGaugeAssembly>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="QualificationGaugeAssemblyRef"/> to the object it references.
        /// </summary>
        public async Task<QualificationGaugeAssembly> DerefAsync()
        {
            // The static delegate is shared by all instances of this class. It is independent of
            // the base class delegate.
            if (Dereferencer == null)
            {
                // This makes a missing configuration an exception, rather than a null that callers
                // could mistake for a record that does not exist.
                throw new Exceptions.DereferencerNotConfiguredException<QualificationGaugeAssemblyRef>();
            }
            // This instance is handed to the delegate, and its result, null included, is returned
            // unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="QualificationGaugeAssemblyRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // Empty returns false without a lookup. Any other value runs the full dereference, so
            // a missing delegate makes this throw rather than return false.
            return this != Empty && await DerefAsync() != null;
        }
    }
    
}
