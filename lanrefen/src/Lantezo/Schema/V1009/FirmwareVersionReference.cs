namespace Lantezo.Schema.V1009
{
    using Newtonsoft.Json;
    using lanrefen.prd.v1_0_0;

    /// <summary>
    /// This class wraps the FirmwareVersionRef to make it look like a SdcBusinessEntity,
    /// which is needed for storing it as a document in a repository.
    /// </summary>
    [JsonObject]
    public class FirmwareVersionReference : SdcBusinessEntityAbstract
    {				     

	/// <summary>
	/// The initializer gives every new instance a fresh random version reference. The copy
	/// constructor then overwrites it with the source's reference.
	/// </summary>
	[JsonProperty("reference")]
	public FirmwareVersionRef Reference = new FirmwareVersionRef();


	   /// <summary>
	   /// Construct an object of this class
	   /// </summary>
	   public FirmwareVersionReference()
	   {}

	    /// <summary>
        /// Copy constructor; creates a copy of <paramref name="source"/>.
        /// </summary>
	    /// <param name="source">The instance to be copied</param>
	   public FirmwareVersionReference(FirmwareVersionReference source) : base(source)
	   {
		    {
			   // Only the reference object is assigned, not duplicated, so the copy and the source
			   // share one FirmwareVersionRef instance. Clone relies on this constructor.
			   Reference = source.Reference;
		    }

	    }

        /// <summary>
        /// Copies this object and returns the copy.
        /// </summary>
        public override object Clone() => new FirmwareVersionReference(this);

        /// <summary>
        /// This is a fixed literal, so renaming or moving the class does not change the type name
        /// written into stored JSON. The two must be kept in step by hand.
        /// </summary>
        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirmwareVersionReference";
	}
}
