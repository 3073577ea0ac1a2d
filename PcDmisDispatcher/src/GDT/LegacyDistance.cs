/*
 * Extends the legacy dimension with distance settings: a two- or three-dimensional type, a
 * shortest flag and a radius type. Reading and writing run the base steps first and only then
 * handle the FT_TYPE, FT_IF_SHORTEST and FT_RADIUS_TYPE toggles. CreateCommand chooses a 3D or 2D
 * dimension command from dimensionalType before filling it. Comparison and cloning extend the base
 * versions with the three extra fields.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.GDT
{
    public class LegacyDistance : LegacyDimension
    {
        public LegacySizeDimensionalTypeEnum DimensionalType
        {
            get { return dimensionalType; }
            set { dimensionalType = value; }
        }

        public bool Shortest
        {
            get { return shortest; }
            set { shortest = value; }
        }

        public LegacyDimensionDistanceRadiusTypeEnum RadiusType
        {
            get { return radiusType; }
            set { radiusType = value; }
        }

        public override List<OBTYPE> SupportedCommandTypes
        {
            get
            {
                // A new list is built on every read.
                return (new List<OBTYPE> { OBTYPE.OB_THREE_D_DIMENSION, OBTYPE.OB_TWO_D_DIMENSION });
            }
        }

        private LegacySizeDimensionalTypeEnum dimensionalType = LegacySizeDimensionalTypeEnum.TwoDimensional;
        private bool shortest = false;
        private LegacyDimensionDistanceRadiusTypeEnum radiusType = LegacyDimensionDistanceRadiusTypeEnum.NO_RADIUS;

        public LegacyDistance()
        {
            dimensionalType = LegacySizeDimensionalTypeEnum.TwoDimensional;
            shortest = false;

            radiusType = LegacyDimensionDistanceRadiusTypeEnum.NO_RADIUS;
        }

        /// <summary>
        /// Defaults are set before reading, so a rejected or failing command leaves them in place;
        /// the constructor gives no way to tell whether reading succeeded.
        /// </summary>
        public LegacyDistance(Command cmd)
        {
            dimensionalType = LegacySizeDimensionalTypeEnum.TwoDimensional;
            shortest = false;
            radiusType = LegacyDimensionDistanceRadiusTypeEnum.NO_RADIUS;

            FromPcdmisCommand(cmd);
        }

        public LegacyDistance(LegacyDistance distanceDim)
             : base(distanceDim)
        {
            dimensionalType = distanceDim.DimensionalType;
            shortest = distanceDim.Shortest;
            radiusType = distanceDim.RadiusType;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            // Checked before the base read, so other dimension commands are rejected without
            // changing any field.
            if (cmd.Type != OBTYPE.OB_TWO_D_DIMENSION &&
                cmd.Type != OBTYPE.OB_THREE_D_DIMENSION)
                return false;

            try
            {
                if (base.FromPcdmisCommand(cmd))
                {
                    DimensionCmd dim = cmd.DimensionCommand;

                    // The raw toggle value is cast straight to the enum, so the enum's numbers
                    // must match the command's toggle values.
                    dimensionalType = (LegacySizeDimensionalTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FT_TYPE, 0);

                    int shortestVal = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FT_IF_SHORTEST, 0);
                    // Only toggle value 2 counts as shortest; any other value, such as 0 or 1,
                    // gives false.
                    shortest = (shortestVal == 2 ? true : false);

                    radiusType = (LegacyDimensionDistanceRadiusTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FT_RADIUS_TYPE, 0);

                    return true;
                }

                // The base read failed, so the distance fields keep their previous values.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            // Distance toggles are written only after the base write has succeeded.
            if (base.ToPcdmisCommand(ref cmd))
            {
                cmd.SetToggleString((int)dimensionalType, ENUM_FIELD_TYPES.FT_TYPE);
                cmd.SetToggleString((shortest ? (int)ONOFF.ON : (int)ONOFF.OFF), ENUM_FIELD_TYPES.FT_IF_SHORTEST);
                cmd.SetToggleString((int)radiusType, ENUM_FIELD_TYPES.FT_RADIUS_TYPE);

                return true;
            }

            return false;
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            if (Disabled && AddOnlyIfEnabled)
                return null;

            PartProgram = partProgram;

            // ThreeDimensional adds an OB_THREE_D_DIMENSION command; every other value,
            // TwoDimensional included, adds an OB_TWO_D_DIMENSION command.
            Command cmd = partProgram.Commands.Add(dimensionalType == LegacySizeDimensionalTypeEnum.ThreeDimensional ? OBTYPE.OB_THREE_D_DIMENSION : OBTYPE.OB_TWO_D_DIMENSION, true);
            if (cmd != null)
                ToPcdmisCommand(ref cmd);
            return cmd;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // The map is stored before the one-argument overload builds the command.
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;

            return CreateCommand(_partProgram);
        }

        public override int CompareTo(object obj)
        {
            if (!(obj is LegacyDistance))
                return -1;

            LegacyDistance distDim = obj as LegacyDistance;

            // The base comparison runs first and may record a deviation message even though -1 is
            // returned either way.
            if (base.CompareTo(obj) != 0 ||
                distDim.RadiusType != radiusType ||
                distDim.Shortest != shortest ||
                distDim.DimensionalType != dimensionalType)
            {
                return -1;
            }

            return 0;
        }

        public override object Clone()
        {
            // Deep copy: the base copy constructor clones analysis and tolerances, then the three
            // distance fields are copied.
            return new LegacyDistance(this);
        }
    }
}
