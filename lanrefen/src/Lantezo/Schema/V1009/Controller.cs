using System.Collections.Generic;
using System.Linq;
using lanrefen;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.ws.v1_0_0;
using Newtonsoft.Json;

namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// Hardware controller record. Refs, part number and description are public fields, and the
    /// lists and dictionaries are readonly fields that are always non-null.
    /// </summary>
    public class Controller : lanrefen.prd.v1_0_0.SdcComponent, lanrefen.generated.IRefable
    {
        public ControllerRef ControllerRef = new ControllerRef();
        public string PartNumber;
        public SdcOrganizationRef ManufacturerRef;
        public string Description;
        public readonly List<FirmwareRef> CompatibleFirmwareTypes = new List<FirmwareRef>();
        public readonly Dictionary<string, string> Capabilities = new Dictionary<string, string>();
        public readonly Dictionary<string, string> NominalProperties = new Dictionary<string, string>();
        public Controller() : base()
        {

        }

        /// <summary>
        /// Copy constructor: the list and dictionaries are copied, so editing the copy leaves the
        /// source unchanged; the refs inside them are shared.
        /// </summary>
        public Controller(Controller other) : base(other)
        {
            ControllerRef = other.ControllerRef;
            PartNumber = other.PartNumber;
            ManufacturerRef = other.ManufacturerRef;
            Description = other.Description;
            CompatibleFirmwareTypes = other.CompatibleFirmwareTypes.ToList();
            Capabilities = other.Capabilities.ToDictionary(entry => entry.Key, entry => entry.Value);
            NominalProperties = other.NominalProperties.ToDictionary(entry => entry.Key, entry => entry.Value);
        }


        #region IRefable implementation

        /// <summary>
        /// Gets an <see cref="SdcRef"/> to the Controller instance.
        /// </summary>
        /// <value>The reference.</value>
        [JsonIgnore]
        public SdcRef Ref => ControllerRef;
        #endregion

        /// <summary>
        /// Returns a copy made by the copy constructor.
        /// </summary>
        public override object Clone()
        {
            return new Controller(this);
        }

        #region SdcBase overrides

        /// <summary>
        /// Gets the JSON type name for this class.
        /// </summary>
        /// <value>The Sdc JSON type.</value>
        protected override string SdcJsonType => "Lantezo.Schema.V1009.Controller"; 
        #endregion
    }
}
