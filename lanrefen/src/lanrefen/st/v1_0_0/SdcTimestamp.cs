using System;

using Newtonsoft.Json;

namespace lanrefen.st.v1_0_0
{
    /// <summary>
    /// Kind of SdcTimestamp
    /// </summary>
    [JsonObject]
    public partial class SdcTimestamp : lanrefen.generated.SdcBase
    {
        // ++++ Fields ++++

		/// <summary>
		/// Unix timestamp - number of seconds since January 1, 1970.
		/// </summary>
		[JsonProperty("timestamp")]
		public System.Int64 Timestamp = 0;
		

        // ++++ Constructors ++++

		/// <summary>
		/// Simple case constructor given a particular date and time.
        /// </summary>
        /// <param name="datetime">January 1970 or later required to be compatible with Unix time.</param>
        public SdcTimestamp(System.DateTime datetime)
        {
            this.Timestamp = new DateTimeOffset( datetime ).ToUnixTimeSeconds( );
        }

		/// <summary>
		/// Accessor to Timestamp property in datetime object format.
		/// </summary>
		[JsonIgnore]
		public System.DateTime AsDateTime
		{
			get
			{
				return DateTimeOffset.FromUnixTimeSeconds(Timestamp).DateTime;
			}
		}
			

        // ++++ Designated constructors ++++

		/// <summary>
		/// Default constructor.  This will initialize the timestamp to the current time.
		/// </summary>
        public SdcTimestamp()
        {
            Initialize( );
        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The <see cref="SdcTimestamp"/> instance to copy.</param>
		public SdcTimestamp(SdcTimestamp source) 
            : base(source)
        {
			Timestamp = source.Timestamp;
        }

        private void Initialize()
        {
            Timestamp = new DateTimeOffset(DateTime.UtcNow).ToUnixTimeSeconds();
        }
        // ++++ SdcElement implementation ++++
        public virtual object Clone() { return new SdcTimestamp(this); }

        protected override string SdcJsonType
        {
            get { return "lanrefen.st:Timestamp-1.0.0"; }
        }

        
    }
}
