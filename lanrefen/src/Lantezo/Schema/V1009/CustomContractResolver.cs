/*
 * Object contracts come from Json.NET's default resolver, but a type whose name ends in "Ref" also
 * gets a new RefConverter attached, so such values are read and written as ref strings wherever
 * they appear. Array contracts get no extra converter.
 */
using Newtonsoft.Json.Serialization;

namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// Contract resolver that adds custom converters
    /// </summary>
    public class CustomContractResolver : DefaultContractResolver
    {
        #region Overrides of DefaultContractResolver

        ///<inheritdoc cref="DefaultContractResolver"/>
        protected override JsonObjectContract CreateObjectContract(System.Type objectType)
        {
            JsonObjectContract contract = base.CreateObjectContract(objectType);

            if (RefConverter.CanConvertStatic(objectType))
            {
                contract.Converter = new RefConverter();
            }

            return contract;
        }

        ///<inheritdoc cref="DefaultContractResolver"/>
        protected override JsonArrayContract CreateArrayContract(System.Type objectType)
        {
            return base.CreateArrayContract(objectType);
        }

        #endregion
    }
}
