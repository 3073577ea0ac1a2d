/*
 * Pairs a user name with a numeric timestamp and serializes them as user and timestamp; the copy
 * constructor copies both values, and SdcUserTimeStampRef is the matching reference type tagged
 * USERTIMESTAMP.
 */
using System;
using Lantezo.Util;
using lanrefen.generated;
using Newtonsoft;
using Newtonsoft.Json;
using System.Data.SqlTypes;
using Lantezo.Schema.V1009.Exceptions;

namespace lanrefen.prd.v1_0_0
{
    [JsonObject]
    public class SdcUserTimeStamp : SdcBase
    {
        [JsonProperty("user")]
        public string User = "";

        /// <summary>
        /// Zero until it is set; the code attaches no unit to the number.
        /// </summary>
        [JsonProperty("timestamp")]
        public long Timestamp = 0;

        public virtual object Clone()
        {
            return new SdcUserTimeStamp(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.prd:UserTimeStamp-1.0.0";
            }
        }

        public SdcUserTimeStamp()
        {
        }

        public SdcUserTimeStamp(SdcUserTimeStamp source)
            : base(source)
        {
            User = source.User;
            Timestamp = source.Timestamp;
        }
    }

    public class SdcUserTimeStampRef : SdcRef
    {
        public SdcUserTimeStampRef(SdcUserTimeStampRef source) : base (source) { }

        public SdcUserTimeStampRef(string source) : base (source) { }

        public SdcUserTimeStampRef() : base ("USERTIMESTAMP", Guid.NewGuid()) { }

        public SdcUserTimeStampRef(SdcRef source) : base (source) { }

        public SdcUserTimeStampRef(Guid source) : base ("USERTIMESTAMP", source) { }

        public static SdcUserTimeStampRef Empty = new SdcUserTimeStampRef(Guid.Empty);
    }
}
