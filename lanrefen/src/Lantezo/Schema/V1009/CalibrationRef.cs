namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.generated;

    /// <summary>
    /// Defines a type-safe reference to <see cref="Calibration"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<CalibrationRef>))]
    public class CalibrationRef : lanrefen.generated.SdcRef
    {
        /// <summary>
        /// This is the calibration type that Dereferencer is expected to produce.
        /// </summary>
        public static readonly Type TypeReferredTo = typeof(Calibration);
        /// <summary>
        /// The GUID string has no colon, so "CALIBRATION:" is added in front of it. A string that
        /// already contains a colon is used exactly as given, even when its prefix names another
        /// type.
        /// </summary>
        public static readonly CalibrationRef Empty = new CalibrationRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationRef"/> class.
        /// </summary>
        public CalibrationRef() : base("CALIBRATION", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationRef"/> class.
        /// </summary>
        public CalibrationRef(Guid value) : base("CALIBRATION", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationRef"/> class.
        /// </summary>
        
        public CalibrationRef(string value) :
        base(value.Contains(":") ? value : "CALIBRATION:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationRef"/> class.
        /// </summary>
        public CalibrationRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="CalibrationRef"/> to the object it references.
        /// </summary>
        public static Func<CalibrationRef, Task<Calibration>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="CalibrationRef"/> to the object it references.
        /// </summary>
        public async Task<Calibration> DerefAsync()
        {
            // The delegate is static, so one assignment configures every CalibrationRef, and
            // replacing it affects all instances.
            if (Dereferencer == null)
            {
                // This makes a missing configuration an error, not a null that looks like an
                // unknown calibration.
                throw new Exceptions.DereferencerNotConfiguredException<CalibrationRef>();
            }
            // This instance is passed to the delegate, and its result, null included, comes back
            // unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="CalibrationRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // The && means Empty never triggers a lookup. Any other value costs a full dereference
            // and throws if no delegate is set.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
