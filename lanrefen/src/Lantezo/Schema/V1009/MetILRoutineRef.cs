namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using MetIL;
    using lanrefen.prd.v1_0_0;

    /// <summary>
    /// Defines a type-safe reference to <see cref="MetILRoutine"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<MetILRoutineRef>))]
    public class MetILRoutineRef : lanrefen.generated.SdcRef
    {
        /// <summary>
        /// This is the routine type that Dereferencer is expected to produce.
        /// </summary>
        public static readonly Type TypeReferredTo = typeof(MetILRoutine);
        /// <summary>
        /// The GUID string has no colon, so "ROUTINE:" is put in front of it. Input that already
        /// contains a colon is kept as given, so a value with another type's prefix is accepted.
        /// </summary>
        public static readonly MetILRoutineRef Empty = new MetILRoutineRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MetILRoutineRef"/> class.
        /// </summary>
        public MetILRoutineRef() : base("ROUTINE", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MetILRoutineRef"/> class.
        /// </summary>
        public MetILRoutineRef(Guid value) : base("ROUTINE", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MetILRoutineRef"/> class.
        /// </summary>
        
        public MetILRoutineRef(string value) :
        base(value.Contains(":") ? value : "ROUTINE:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetILRoutineRef"/> class.
        /// </summary>
        public MetILRoutineRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="MetILRoutineRef"/> to the object it references.
        /// </summary>
        public static Func<MetILRoutineRef, Task<MetILRoutine>> Dereferencer { get; set; }


        /// <summary>
        /// Asynchronously dereferences this <see cref="MetILRoutineRef"/> to the object it references.
        /// </summary>
        public async Task<MetILRoutine> DerefAsync()
        {
            // The delegate is static, so one assignment configures every MetILRoutineRef in the
            // process, and a later assignment replaces it for all of them.
            if (Dereferencer == null)
            {
                // This makes a missing configuration an error rather than a null that looks like
                // an unknown routine.
                throw new Exceptions.DereferencerNotConfiguredException<MetILRoutineRef>();
            }
            // This instance is passed to the delegate, and its result, null included, comes back
            // unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="MetILRoutineRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // Empty returns false without calling the delegate. Other values run a full lookup and
            // so throw when no delegate is set.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
