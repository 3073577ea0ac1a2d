/*
 * Carries best-fit options and maps each one to a fixed field, index 0, of a PCDLRN command:
 * outlier removal with a standard-deviation multiplier, a filter with a cutoff wavelength, and a
 * 2D/3D choice. FromPcdmisCommand and ToPcdmisCommand use the same field types, so writing and
 * then reading gives back the same settings. CircleBestFitMethod derives from this class and calls
 * these members before handling its own field.
 */
using PcDmisDispatcher.CommandsBase;
using PcDmisDispatcher.Enum;
using System;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class BestFitMethod : BaseMethod
    {
        public bool RemoveOutliers { get => removeOutliers; set => removeOutliers = value; }
        public double OutlierStdDevMultiplier { get => outlierStdDevMultiplier; set => outlierStdDevMultiplier = value; }
        public bool UseFilter { get => useFilter; set => useFilter = value; }
        public double CutoffWavelength { get => cutoffWavelength; set => cutoffWavelength = value; }
        public TwoDThreeDTypeEnum TwoDThreeDType { get => twoDThreeDType; set => twoDThreeDType = value; }

        /// <summary>
        /// twoDThreeDType has no initializer, so it starts at the enum's zero value.
        /// </summary>
        private bool removeOutliers = false;
        private double outlierStdDevMultiplier = 0;
        private bool useFilter = false;
        private double cutoffWavelength = 0;
        private TwoDThreeDTypeEnum twoDThreeDType;

        public BestFitMethod() { }
        /// <summary>
        /// Copies all five settings; Clone and CircleBestFitMethod's copy constructor both rely on
        /// it.
        /// </summary>
        public BestFitMethod(BestFitMethod method)
        {
            this.RemoveOutliers = method.RemoveOutliers;
            this.TwoDThreeDType = method.TwoDThreeDType;
            this.OutlierStdDevMultiplier = method.OutlierStdDevMultiplier;
            this.UseFilter = method.UseFilter;
            this.CutoffWavelength = method.CutoffWavelength;
        }

        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {
            
            // Only a toggle equal to ONOFF.ON gives true; every other value reads as off.
            RemoveOutliers = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_PACTIVITY, 0) == (int)ONOFF.ON;
             // TryParse writes into the backing field directly and its result is ignored, so text
             // that does not parse sets the multiplier to 0.
             double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_PTITOLERANCE, 0), out outlierStdDevMultiplier);
            
            
            UseFilter = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_DISPERSION, 0) == (int)ONOFF.ON;
             // The cutoff wavelength is stored as text in the PLANE field; as above, text that
             // does not parse gives 0.
             double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_PLANE, 0), out cutoffWavelength);
            
            TwoDThreeDType = (TwoDThreeDTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_TWODTHREED,0);
            
            return true;
        }

        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {
            
            cmd.SetToggleString(RemoveOutliers ? (int)ONOFF.ON : (int)ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_PACTIVITY, 0);
            // The number is written with the current culture's ToString, which matches the
            // current-culture TryParse used when reading.
            cmd.PutText(OutlierStdDevMultiplier.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_PTITOLERANCE, 0);
            
            cmd.SetToggleString(UseFilter ? (int)ONOFF.ON : (int)ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_DISPERSION, 0);
            cmd.PutText(CutoffWavelength.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_PLANE, 0);
            
            cmd.SetToggleString((int)TwoDThreeDType, PCDLRN.ENUM_FIELD_TYPES.FIELD_TYPE_TWODTHREED, 0);
            
            return true;
        }

        public override object Clone()
        {
            return new BestFitMethod(this);
        }

        public override int CompareTo(object obj)
        {
            if (obj is BestFitMethod)
            {
                BestFitMethod bestFit = obj as BestFitMethod;
                // Doubles are compared within epsilon: multipliers 2.0 and 2.005 count as equal,
                // while 2.0 and 2.02 differ and give -1.
                if (RemoveOutliers != bestFit.RemoveOutliers || Math.Abs(OutlierStdDevMultiplier - bestFit.OutlierStdDevMultiplier) > epsilon ||
                    UseFilter != bestFit.UseFilter || Math.Abs(CutoffWavelength - bestFit.CutoffWavelength) > epsilon ||
                    TwoDThreeDType != bestFit.TwoDThreeDType) return -1;

                return 0;
            }
            // Any object that is not a BestFitMethod, null included, compares as different.
            return -1;
        }
    }
}
