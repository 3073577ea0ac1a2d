namespace lanrefen.generated
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Represents an <c>T:SdcRef</c> that serves as an identifier.
    /// </summary>
    [TypeConverter(typeof(RefTypeConverter<SdcRef>))]
    public class SdcRef
    {
        /// <summary>
        /// Only the string is copied, and a null source throws.
        /// </summary>
        public SdcRef(SdcRef source)
        {
            AsString = source.AsString;
        }

        /// <summary>
        /// The underlying string format.
        /// </summary>
        public string AsString { get; init; }

        /// <summary>
        /// An alternative representation.
        /// </summary>
        [JsonIgnore]
        public Guid AsGuid
        {
            get
            {
                // Takes the first GUID-shaped run anywhere in AsString and ignores the type
                // prefix, so "Order:1b4e28ba-2fa1-11d2-883f-0016d3cca427" yields that GUID.
                var match = Regex.Match(AsString, @"[\dA-Fa-f]{8}-[\dA-Fa-f]{4}-[\dA-Fa-f]{4}-[\dA-Fa-f]{4}-[\dA-Fa-f]{12}");
                if (!match.Success)
                {
                    throw new ApplicationException($"The {nameof(SdcRef)}.{nameof(AsString)} {AsString} does not appear to contain a guid");
                }
                return Guid.Parse(match.Value);
            }
        }

        /// <summary>
        /// Guid.ToString gives lower-case hyphenated text, which can differ in case from the GUID
        /// inside AsString.
        /// </summary>
        [JsonIgnore]
        public string GuidString => AsGuid.ToString();

        /// <summary>
        /// Initializes a new instance of the <see cref="T:SdcRef"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="value">The value.</param>
        public SdcRef(string type, Guid value) => AsString = $"{type}:{value}";

        /// <summary>
        /// Initializes a new instance of the <see cref="T:SdcRef"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public SdcRef(string value) => AsString = value;

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() => AsString;

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode() => AsGuid.GetHashCode();

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///   <c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if ((object)this == obj) return true;
            var ownType = GetType();
            var otherType = obj.GetType();
            // Instances are comparable only when one runtime type is the same as, or derives from,
            // the other.
            if (ownType != otherType && !ownType.IsSubclassOf(otherType) && !otherType.IsSubclassOf(ownType))
                return false;
            // Equality uses only the GUID, so two references with different type prefixes but the
            // same GUID are equal. Like GetHashCode, this throws when AsString holds no GUID.
            return AsGuid == (obj as SdcRef)?.AsGuid;
        }

        public static bool operator ==(SdcRef lhs, SdcRef rhs)
        {
            // When rhs is non-null and lhs is null, Equals returns false.
            return rhs is null ? lhs is null : rhs.Equals(lhs);
        }

        public static bool operator !=(SdcRef lhs, SdcRef rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// The empty representation.
        /// </summary>
        public static SdcRef Empty = new SdcRef("NONE", Guid.Empty);
    }
}
