namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.generated;
    using lanrefen.prd.v1_0_0;

    /// <summary>
    /// Defines a type-safe reference to <see cref="ManualBucket"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<ManualBucketRef>))]
    public class ManualBucketRef : SdcRef
    {
        /// <summary>
        /// This is the bucket type that Dereferencer is expected to produce.
        /// </summary>
        public static readonly Type TypeReferredTo = typeof(ManualBucket);
        /// <summary>
        /// Because the GUID string has no colon, the string constructor puts "BUCKET:" in front of
        /// it. Input that already contains a colon is kept as given, whatever its prefix. A null
        /// string throws before the base constructor runs.
        /// </summary>
        public static readonly ManualBucketRef Empty = new ManualBucketRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ManualBucketRef"/> class.
        /// </summary>
        public ManualBucketRef() : base("BUCKET", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ManualBucketRef"/> class.
        /// </summary>
        public ManualBucketRef(Guid value) : base("BUCKET", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ManualBucketRef"/> class.
        /// </summary>
        
        public ManualBucketRef(string value) :
        base(value.Contains(":") ? value : "BUCKET:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ManualBucketRef"/> class.
        /// </summary>
        public ManualBucketRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="ManualBucketRef"/> to the object it references.
        /// </summary>
        public static Func<ManualBucketRef, Task<ManualBucket>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="ManualBucketRef"/> to the object it references.
        /// </summary>
        public async Task<ManualBucket> DerefAsync()
        {
            // One static delegate serves every ManualBucketRef in the process. The last assignment
            // wins.
            if (Dereferencer == null)
            {
                // Throwing here separates a missing configuration from a lookup that ran and found
                // nothing.
                throw new Exceptions.DereferencerNotConfiguredException<ManualBucketRef>();
            }
            // The delegate's result, including null, is returned unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="ManualBucketRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // Empty returns false without a lookup. All other values run the delegate, so this
            // check can be slow and can throw.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
