/*
 * Sets Newtonsoft's ISO 8601 date converter to treat text without an offset as UTC and to return
 * parsed times in UTC.
 */
using System.Globalization;
using Newtonsoft.Json.Converters;

namespace BRIVAVO.Models
{
    /// <summary>
    /// ISO 8601 dates, written in UTC.
    /// </summary>
    public class UtcIsoDateTimeConverter : IsoDateTimeConverter
    {
        public UtcIsoDateTimeConverter()
        {
            DateTimeStyles = DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal;
        }
    }
}
