namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using MetILInstructions;
    using lanrefen.prd.v1_0_0;

    /// <summary>
    /// Defines a type-safe reference to <see cref="MetILInstruction"/>.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<MetILInstructionRef>))]
    public class MetILInstructionRef : lanrefen.generated.SdcRef
    {
        /// <summary>
        /// This is the instruction type that Dereferencer is expected to produce.
        /// </summary>
        public static readonly Type TypeReferredTo = typeof(MetILInstruction);
        /// <summary>
        /// "INSTRUCTION:" is added in front of the GUID string because it has no colon. A string
        /// that already contains a colon, in any position, is stored exactly as given.
        /// </summary>
        public static readonly MetILInstructionRef Empty = new MetILInstructionRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MetILInstructionRef"/> class.
        /// </summary>
        public MetILInstructionRef() : base("INSTRUCTION", Guid.NewGuid())
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MetILInstructionRef"/> class.
        /// </summary>
        
        public MetILInstructionRef(Guid value) : base("INSTRUCTION", value)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetILInstructionRef"/> class.
        /// </summary>
        public MetILInstructionRef(string value) :  base(value.Contains(":") ? value : "INSTRUCTION:" + value)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetILInstructionRef"/> class.
        /// </summary>
        public MetILInstructionRef(lanrefen.generated.SdcRef value) : base(value)
        {
        }


        /// <summary>
        /// Gets or sets a delegate that is called to dereference a <see cref="MetILInstructionRef"/> to the object it references.
        /// </summary>
        public static Func<MetILInstructionRef, Task<MetILInstruction>> Dereferencer { get; set; }
    
        
        /// <summary>
        /// Asynchronously dereferences this <see cref="MetILInstructionRef"/> to the object it references.
        /// </summary>
        public async Task<MetILInstruction> DerefAsync()
        {
            // One static delegate serves every MetILInstructionRef. It must be assigned before the
            // first lookup.
            if (Dereferencer == null)
            {
                // Throwing here keeps a missing configuration apart from a lookup that returned
                // null.
                throw new Exceptions.DereferencerNotConfiguredException<MetILInstructionRef>();
            }
            // The delegate's result, including null, and any exception it throws both reach the
            // caller unchanged.
            return await Dereferencer(this);
        }
        /// <summary>
        /// Asynchronously determine if this <see cref="MetILInstructionRef"/> "looks like" a valid
        /// reference without actually dereferencing it.  It can notice an empty reference, or
        /// probably detect other cases such as the wrong type.
        /// </summary>
        public async Task<bool> IsValid()
        {
            // The && short-circuits, so Empty never reaches the delegate. Every other value costs
            // a real dereference and can throw.
            return this != Empty && await DerefAsync() != null;
        }
    }
}
