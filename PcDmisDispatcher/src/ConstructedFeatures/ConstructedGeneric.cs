/*
 * Represents a PC-DMIS GENERIC command. On top of what the base class holds, it keeps a feature
 * type, an alignment type, an optional second nominal point and an optional second measured point.
 * FromPcdmisCommand and ToPcdmisCommand both refuse any command whose type is not GENERIC before
 * touching the base class; they then move the toggles and the point coordinates between the object
 * and the command. CreateCommand adds a GENERIC command to a part program and fills it the same
 * way. The second points take part in cloning, offsetting and comparison, and a null point counts
 * as absent, so it is skipped when writing or offsetting.
 */
using System.Collections.Generic;
using PCDLRN;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Interfaces;
using IPoint = PcDmisDispatcher.Interfaces.IPoint;

namespace PcDmisDispatcher.ConstructedFeatures
{
    public class ConstructedGeneric : ConstructedFeature
    {
        #region Private variables
        //Second point, only needed for feature of 2 points
        private IPoint theoPoint2 = null;
        /// <summary>
        /// Both second points stay null until they are set, or until a command is read in which all
        /// three coordinates parse. Every use of them in this class checks for null first.
        /// </summary>
        private IPoint measPoint2 = null;

        private GenericFeatureTypeEnum genericFeatureType = GenericFeatureTypeEnum.Point;
        private GenericAlignmentTypeEnum genericAlignmentType = GenericAlignmentTypeEnum.Dependent;
        #endregion

        #region Public Properties
        public IPoint TheoPoint2 { get { return theoPoint2; } set { theoPoint2 = value; } }
        public IPoint MeasPoint2 { get { return measPoint2; } set { measPoint2 = value; } }
        public GenericFeatureTypeEnum GenericFeatureType { get { return genericFeatureType; } set { genericFeatureType = value; } }
        public GenericAlignmentTypeEnum GenericAlignmentType { get { return genericAlignmentType; } set { genericAlignmentType = value; } }
        public override List<OBTYPE> SupportedCommandTypes { get { return new List<OBTYPE> { OBTYPE.GENERIC }; } }
        #endregion
        #region Constructors
        public ConstructedGeneric()
        {
            // Repeats the field initializers, so the same defaults live here, in the field
            // declarations and in the command constructor.
            theoPoint2 = null;
            measPoint2 = null;
            genericFeatureType = GenericFeatureTypeEnum.Point;
            genericAlignmentType = GenericAlignmentTypeEnum.Dependent;
        }
        public ConstructedGeneric(Command cmd)
        {
            theoPoint2 = null;
            measPoint2 = null;
            genericFeatureType = GenericFeatureTypeEnum.Point;
            genericAlignmentType = GenericAlignmentTypeEnum.Dependent;
            // The result is ignored. A command of another type leaves these defaults in place, and
            // no base fields are read from it.
            FromPcdmisCommand(cmd);
        }

        public ConstructedGeneric(ConstructedGeneric feature) : base(feature)
        {
            this.GenericAlignmentType = feature.GenericAlignmentType;
            this.GenericFeatureType = feature.GenericFeatureType;
            if (feature.TheoPoint2 != null)
            {
                // Each second point gets the object returned by Point.Clone instead of the
                // source's reference. This relies on the point being a Features.Point, because the
                // as cast comes before Clone.
                this.TheoPoint2 = (feature.TheoPoint2 as PcDmisDispatcher.Features.Point).Clone() as PcDmisDispatcher.Features.Point;
            }
            if (feature.MeasPoint2 != null)
            {
                this.MeasPoint2 = (feature.MeasPoint2 as PcDmisDispatcher.Features.Point).Clone() as PcDmisDispatcher.Features.Point;
            }
        }
        #endregion

        #region Public methods
        public override object Clone()
        {
            return new ConstructedGeneric(this);
        }

        /// <summary>
        /// Shifts the base class data, then shifts each second point that is set by the same
        /// offset. For example, TheoPoint2 at (10, 5, 3) with offset (1, 0, -2) becomes (11, 5, 1).
        /// The points are changed in place, so any other holder of the same IPoint sees the move.
        /// </summary>
        public override void updateWithOffset(double x, double y, double z)
        {
            base.updateWithOffset(x, y, z);
            if (this.TheoPoint2 != null)
            {
                this.TheoPoint2.X += x;
                this.TheoPoint2.Y += y;
                this.TheoPoint2.Z += z;
            }
            if (this.MeasPoint2 != null)
            {
                this.MeasPoint2.X += x;
                this.MeasPoint2.Y += y;
                this.MeasPoint2.Z += z;
            }
        }

        /// <summary>
        /// Returns 0 only when obj is a ConstructedGeneric, the base comparison returns 0, both
        /// enums match, and each second point set on this object compares as 0 with the other's.
        /// Anything else gives -1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is ConstructedGeneric)
            {
                if (base.CompareTo(obj) != 0)
                    return -1;
                ConstructedGeneric other = obj as ConstructedGeneric;
                // A second point is compared only when this object has one. If this object's point
                // is null, the other object's point is not looked at, so a null here matches any
                // value there.
                if (
                    (this.GenericFeatureType != other.GenericFeatureType) ||
                    (this.GenericAlignmentType != other.GenericAlignmentType) ||
                    (this.TheoPoint2 != null && (this.TheoPoint2 as PcDmisDispatcher.Features.Point).CompareTo(other.TheoPoint2) != 0) ||
                    (this.MeasPoint2 != null && (this.MeasPoint2 as PcDmisDispatcher.Features.Point).CompareTo(other.MeasPoint2) != 0)
                )
                    return -1;
                return 0;
            }
            return -1;
        }
        #endregion
        #region Protected methods
        /// <summary>
        /// Populate this object with the data in the provided PC-DMIS command
        /// Command must be of type GENERIC
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            // The type check comes before the base call, so a wrong command leaves every field
            // unchanged, base fields included.
            if (cmd.Type != OBTYPE.GENERIC)
                return false;

            if (!base.FromPcdmisCommand(cmd))
                return false;

            GenericFeatureType = (GenericFeatureTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.GENERIC_FEATURETYPE_TOGGLE);
            GenericAlignmentType = (GenericAlignmentTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.GENERIC_ALIGNMENTTYPE_TOGGLE);
            // x, y and z are shared by both point reads. They are only used to build a point when
            // all three parses in the same group succeed.
            double x = 0;
            double y = 0;
            double z = 0;
            // The && chain stops at the first failure. With NOMX "1.5" and NOMY "abc", y becomes
            // 0, NOMZ is never read and no point is made, so TheoPoint2 keeps its previous value
            // instead of being cleared.
            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.GENERIC_LOAD_THEO_NOMX), out x) &&
                double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.GENERIC_LOAD_THEO_NOMY), out y) &&
                double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.GENERIC_LOAD_THEO_NOMZ), out z))
            {
                this.TheoPoint2 = new PcDmisDispatcher.Features.Point(x, y, z);
            }
            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.GENERIC_LOAD_MEAS_NOMX), out x) &&
                double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.GENERIC_LOAD_MEAS_NOMY), out y) &&
                double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.GENERIC_LOAD_MEAS_NOMZ), out z))
            {
                this.MeasPoint2 = new PcDmisDispatcher.Features.Point(x, y, z);
            }
            return true;
        }

        /// <summary>
        /// Populate a PC-DMIS command with the data within this object
        /// </summary>
        /// <param name="cmdPcdmis">Command to populate</param>
        public override bool ToPcdmisCommand(ref Command cmdPcdmis)
        {
            // Do not accept command if not with proper type
            if (cmdPcdmis.Type != OBTYPE.GENERIC)
                return false;

            // Populate inherited class fields
            if (!base.ToPcdmisCommand(ref cmdPcdmis))
                return false;

            // Enums are written as their integer toggle values, the reverse of the casts in
            // FromPcdmisCommand, so the enum numbers must match the PC-DMIS toggle indices.
            cmdPcdmis.SetToggleString((int)GenericFeatureType, ENUM_FIELD_TYPES.GENERIC_FEATURETYPE_TOGGLE);
            cmdPcdmis.SetToggleString((int)GenericAlignmentType, ENUM_FIELD_TYPES.GENERIC_ALIGNMENTTYPE_TOGGLE);
            // Coordinates are written with the current culture's ToString, which matches the
            // culture-dependent TryParse that reads them. A null point leaves the command's
            // existing coordinate fields as they are.
            if (this.TheoPoint2 != null)
            {
                cmdPcdmis.PutText(this.TheoPoint2.X.ToString(), ENUM_FIELD_TYPES.GENERIC_LOAD_THEO_NOMX);
                cmdPcdmis.PutText(this.TheoPoint2.Y.ToString(), ENUM_FIELD_TYPES.GENERIC_LOAD_THEO_NOMY);
                cmdPcdmis.PutText(this.TheoPoint2.Z.ToString(), ENUM_FIELD_TYPES.GENERIC_LOAD_THEO_NOMZ);
            }
            if (this.MeasPoint2 != null)
            {
                cmdPcdmis.PutText(this.MeasPoint2.X.ToString(), ENUM_FIELD_TYPES.GENERIC_LOAD_MEAS_NOMX);
                cmdPcdmis.PutText(this.MeasPoint2.Y.ToString(), ENUM_FIELD_TYPES.GENERIC_LOAD_MEAS_NOMY);
                cmdPcdmis.PutText(this.MeasPoint2.Z.ToString(), ENUM_FIELD_TYPES.GENERIC_LOAD_MEAS_NOMZ);
            }

            // Writes the base class flag UserDefinedTheos into the GENERIC command's own switch.
            cmdPcdmis.SetToggleString(this.UserDefinedTheos ? (int)BOOLEAN_OPTS.BOOL_YES : (int)BOOLEAN_OPTS.BOOL_NO, ENUM_FIELD_TYPES.GENERIC_LOAD_USERTHEOS_SWITCH);
            return true;
        }

        /// <summary>
        /// Creates a PC-DMIS commands using the data within this object
        /// </summary>
        /// <param name="partProgram">Parent partprogram</param>
        public override Command CreateCommand(PartProgram partProgram)
        {
            // A disabled feature that should only be added when enabled yields null, and neither
            // PartProgram nor the part program is changed.
            if (Disabled && AddOnlyIfEnabled)
                return null;
            // Keep the partProgram for later
            PartProgram = partProgram;

            // The command is created as GENERIC so the type check in ToPcdmisCommand passes. The
            // result of that call is not checked, so the command is returned even if filling stops
            // early.
            Command cmdPcdmis = partProgram.Commands.Add(OBTYPE.GENERIC, true);
            ToPcdmisCommand(ref cmdPcdmis);

            return cmdPcdmis;
        }

        /// <summary>
        /// Creates a PC-DMIS commands using the data within this object, after keeping the provided PCDmisToCruiserIdsMap.
        /// </summary>
        /// <param name="_partProgram">Parent partprogram</param>
        /// <param name="_pcDmisToCruiserIdsMap">PCDmisToCruiserIdsMap</param>
        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // The map is stored before delegating, so it is kept even when the disabled check
            // makes CreateCommand return null.
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        #endregion
    }
}
