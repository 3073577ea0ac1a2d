using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances
{
    /// <summary>
    /// All three members are required, so any indicator that is present must be complete.
    /// </summary>
    public class ISOAuxiliaryFeatureIndicator
    {
        [JsonRequired]
        public ISOAuxiliaryFeatureIndicatorType AuxiliaryFeatureType { get; set; }

        [JsonRequired]
        public ISOFeatureOrientationType OrientationType { get; set; }

        [JsonRequired]
        public ISOAuxiliaryIndicatorDatumCell DatumCell { get; set; }

        /// <summary>
        /// Defined angle of a feature between -90° (inclusive) and +90° (inclusive) relative to datum
        /// </summary>
        public double? DefinedAngle { get; set; }
    }
}
