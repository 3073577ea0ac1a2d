namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using lanrefen.prd.v1_0_0;

    /// <summary>
    /// Defines a type-safe reference to <see cref="MachineAssembly"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<MachineAssemblyRef>))]
    public class MachineAssemblyRef : SdcAssemblyRef
    {
        /// <summary>
        /// This hides the base TypeReferredTo. Code that reads it through an SdcAssemblyRef
        /// variable gets the base value.
        /// </summary>
        public new static readonly Type TypeReferredTo = typeof(MachineAssembly);
        /// <summary>
        /// "MACHINEASSEMBLY:" is put in front because the GUID string has no colon. Input that
        /// already has a colon is stored as given, including other types' prefixes.
        /// </summary>
        public new static readonly MachineAssemblyRef Empty = new MachineAssemblyRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MachineAssemblyRef"/> class.
        /// </summary>
        public MachineAssemblyRef() : base("MACHINEASSEMBLY", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MachineAssemblyRef"/> class.
        /// </summary>
        public MachineAssemblyRef(Guid value) : base("MACHINEASSEMBLY", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MachineAssemblyRef"/> class.
        /// </summary>
        
        public MachineAssemblyRef(string value) :
        base(value.Contains(":") ? value : "MACHINEASSEMBLY:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MachineAssemblyRef"/> class.
        /// </summary>
        public MachineAssemblyRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="MachineAssemblyRef"/> class.
        /// </summary>
        public MachineAssemblyRef(SdcAssemblyRef reference) : base(reference.AsString)
        {
            // empty body
        }

        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="MachineAssemblyRef"/> to the object it references.
        /// </summary>
        public static Func<MachineAssemblyRef, Task<MachineAssembly>> Dereferencer { get; set; }

        /// <summary>
        /// Asynchronously dereferences this <see cref="MachineAssemblyRef"/> to the object it references.
        /// </summary>
        public async Task<MachineAssembly> DerefAsync()
        {
            // The static delegate is shared by every MachineAssemblyRef. It is separate from the
            // base class delegate of the same name.
            if (Dereferencer == null)
            {
                // This makes a missing configuration an error, rather than a null that looks like
                // a missing record.
                throw new Exceptions.DereferencerNotConfiguredException<MachineAssemblyRef>();
            }
            // The delegate's result, including null, is returned unchanged, and any exception it
            // throws reaches the caller.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="MachineAssemblyRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // Only Empty avoids the lookup. Other values call DerefAsync and so throw when no
            // delegate has been configured.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
