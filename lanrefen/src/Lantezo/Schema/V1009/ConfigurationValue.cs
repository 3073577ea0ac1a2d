using lanrefen;
using lanrefen.generated;
using Newtonsoft.Json;

namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// Defines a configuration value.
    /// </summary>
    public class ConfigurationValue : lanrefen.generated.SdcBase, lanrefen.generated.IRefable
    {
        /// <summary>
        /// A reference to the configuration value.
        /// </summary>
        [JsonProperty("_id"), JsonRequired]
        public ConfigurationValueRef ConfigurationValueRef { get; private set; }

        /// <summary>
        /// A reference to the machine assembly.
        /// </summary>
        [JsonRequired]
        public MachineAssemblyRef MachineAssemblyRef { get; set; }

        /// <summary>
        /// The key, or name, of the configuration value.
        /// </summary>
        [JsonRequired]
        public string Key { get; set; }

        /// <summary>
        /// The value of the configuration value.
        /// </summary>
        [JsonRequired]
        public string Value { get; set; }


        /// <summary>
        /// Constructs a ConfigurationValue
        /// </summary>
        public ConfigurationValue()
        {
            // Every new instance gets its own reference up front; deserialization replaces it
            // with the stored one.
            ConfigurationValueRef = new ConfigurationValueRef();
        }

        /// <summary>
        /// Constructs a ConfigurationValue with a machine assembly reference.
        /// </summary>
        /// <param name="machineAssemblyRef">A machine assembly reference for the new configuration value.</param>
        public ConfigurationValue(MachineAssemblyRef machineAssemblyRef) : this()
        {
            // Chains to the parameterless constructor first, so the reference is created before
            // the machine assembly is attached.
            MachineAssemblyRef = machineAssemblyRef;
        }

        #region IRefable implementation

        /// <summary>
        /// Gets an <see cref="SdcRef"/> to the ConfigurationValue instance.
        /// </summary>
        /// <value>The reference.</value>
        [JsonIgnore]
        public SdcRef Ref => ConfigurationValueRef;
        #endregion

        #region SdcBase overrides

        /// <summary>
        /// Gets the JSON type name for this class.
        /// </summary>
        /// <value>The Sdc JSON type.</value>
        protected override string SdcJsonType => "Lantezo.Schema.V1009.ConfigurationValue"; 
        #endregion
    }
}
