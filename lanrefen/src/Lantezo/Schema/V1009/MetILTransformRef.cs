namespace Lantezo.Schema.V1009
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Defines a type-safe reference to a transform.
    /// </summary>
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<MetILTransformRef>))]
    public class MetILTransformRef : lanrefen.generated.SdcRef
    {
        /// <summary>
        /// This class has no lookup delegate and no validity check, so Empty is the only built-in
        /// marker of an unset value. The GUID string has no colon, so it gets "TRANSFORM:" in front
        /// of it. A string that already contains a colon keeps its own prefix.
        /// </summary>
        public static readonly MetILTransformRef Empty = new MetILTransformRef(Guid.Empty.ToString());
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MetILTransformRef"/> class.
        /// </summary>
        public MetILTransformRef() : base("TRANSFORM", Guid.NewGuid())
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MetILTransformRef"/> class.
        /// </summary>
        public MetILTransformRef(Guid value) : base("TRANSFORM", value)
        {
            // empty body
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MetILTransformRef"/> class.
        /// </summary>
        
        public MetILTransformRef(string value) :
        base(value.Contains(":") ? value : "TRANSFORM:" + value)
        {
            // empty body
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetILTransformRef"/> class.
        /// </summary>
        public MetILTransformRef(lanrefen.generated.SdcRef value) : base(value)
        {
            // empty body
        }
    }
}
