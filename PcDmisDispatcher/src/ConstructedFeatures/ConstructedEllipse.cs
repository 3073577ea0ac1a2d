/*
 * Maps a PC-DMIS constructed-ellipse command to and from an object that holds its construction
 * kind, nominal and measured major and minor axes, an inside/outside toggle, and nominal and
 * measured angle vectors. FromPcdmisCommand picks the kind from the command's OBTYPE and sets a
 * best-fit method for the two best-fit kinds. It then lets ConstructedFeature read the shared data
 * before reading the ellipse fields. CreateCommand appends a command of the matching OBTYPE and
 * fills it through ToPcdmisCommand, which writes the base data before the axes and vectors. The
 * copy constructor and Clone make deep copies of both vectors, and CompareTo tests equality within
 * epsilon.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PcDmisDispatcher.ConstructedFeatures
{
    public class ConstructedEllipse : ConstructedFeature
    {
        /// <summary>
        /// Only this initializer, the setter and FromPcdmisCommand change it; initialize leaves it
        /// alone, so a new ellipse starts as CONST_BFRE_ELLIPSE.
        /// </summary>
        private ConstructedEllipseTypeEnum type = ConstructedEllipseTypeEnum.CONST_BFRE_ELLIPSE;
        private double theoMajorAxis;
        private double theoMinorAxis;
        private double measMajorAxis;
        private double measMinorAxis;
        private InOutTypeEnum inOutType = InOutTypeEnum.OUT;
        /// <summary>
        /// Nominal orientation vector. It is non-null after initialize, and FromPcdmisCommand
        /// replaces it only when all three components parse.
        /// </summary>
        private Interfaces.IVector angleVector;
        /// <summary>
        /// Measured orientation vector, handled the same way as angleVector but read from and
        /// written to the measured-angle fields.
        /// </summary>
        private Interfaces.IVector measAngleVector;

        public Enum.ConstructedEllipseTypeEnum Type { get => type; set => type = value; }
        public double TheoMajorAxis { get => theoMajorAxis; set => theoMajorAxis = value; }
        public double TheoMinorAxis { get => theoMinorAxis; set => theoMinorAxis = value; }
        public double MeasMajorAxis { get => measMajorAxis; set => measMajorAxis = value; }
        public double MeasMinorAxis { get => measMinorAxis; set => measMinorAxis = value; }
        public Interfaces.IVector AngleVector { get => angleVector; set => angleVector = value; }
        public Interfaces.IVector MeasAngleVector { get => measAngleVector; set => measAngleVector = value; }
        public Enum.InOutTypeEnum InOutType { get => inOutType; set => inOutType = value; }

        public override List<OBTYPE> SupportedCommandTypes
        {
            get
            {
                // Six kinds are supported, one more than the cylinder because of the intersection
                // kind. The list is rebuilt on every read and is used by ToPcdmisCommand to reject
                // other commands.
                return new List<OBTYPE> { OBTYPE.CONST_BFRE_ELLIPSE, OBTYPE.CONST_BF_ELLIPSE, OBTYPE.CONST_PROJ_ELLIPSE, OBTYPE.CONST_REV_ELLIPSE, OBTYPE.CONST_CAST_ELLIPSE, OBTYPE.CONST_INT_ELLIPSE };
            }
        }

        public ConstructedEllipse()
        {
            initialize();
        }
        public ConstructedEllipse(Command cmd)
        {
            initialize();
            // The result is discarded, so a command of an unsupported type leaves the defaults set
            // by initialize.
            FromPcdmisCommand(cmd);
        }
        public ConstructedEllipse(ConstructedEllipse feature) : base(feature)
        {
            Type = feature.Type;
            MeasMajorAxis = feature.MeasMajorAxis;
            MeasMinorAxis = feature.MeasMinorAxis;
            TheoMajorAxis = feature.TheoMajorAxis;
            TheoMinorAxis = feature.TheoMinorAxis;
            InOutType = feature.InOutType;
            // Each vector is cloned instead of shared, so moving or editing one copy's vector does
            // not change the original. A null vector on the source stays at the default the field
            // had.
            if (feature.AngleVector != null)
                AngleVector = (Features.Vector)(feature.AngleVector as Features.Vector).Clone();
            if (feature.MeasAngleVector != null)
                MeasAngleVector = (Features.Vector)(feature.MeasAngleVector as Features.Vector).Clone();
        }

        private void initialize()
        {
            theoMajorAxis = 0;
            theoMinorAxis = 0;
            measMajorAxis = 0;
            measMinorAxis = 0;
            // Both vectors start as new default Vector objects, so a fresh ellipse never holds a
            // null vector unless a setter assigns one.
            angleVector = new Features.Vector();
            measAngleVector = new Features.Vector();
            inOutType = InOutTypeEnum.OUT;
        }

        public override object Clone()
        {
            return new ConstructedEllipse(this);
        }

        /// <summary>
        /// Returns 0 only for an equal ellipse and -1 otherwise, never a positive value. Sizes
        /// match within epsilon, and the kind and toggle must be equal.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is ConstructedEllipse)
            {
                if (base.CompareTo(obj) != 0)
                    return -1;

                var otherFeature = obj as ConstructedEllipse;

                if (Type != otherFeature.Type ||
                    Math.Abs(TheoMajorAxis - otherFeature.TheoMajorAxis) > epsilon ||
                    Math.Abs(TheoMinorAxis - otherFeature.TheoMinorAxis) > epsilon ||
                    Math.Abs(MeasMajorAxis - otherFeature.MeasMajorAxis) > epsilon ||
                    Math.Abs(MeasMinorAxis - otherFeature.MeasMinorAxis) > epsilon ||
                    InOutType != otherFeature.InOutType ||
                    (AngleVector != null && ((Features.Vector)AngleVector).CompareTo(otherFeature.AngleVector) != 0) ||
                    (MeasAngleVector != null && ((Features.Vector)MeasAngleVector).CompareTo(otherFeature.MeasAngleVector) != 0))
                    return -1;

                return 0;
            }
            return -1;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type == OBTYPE.CONST_BFRE_ELLIPSE)
            {
                Type = ConstructedEllipseTypeEnum.CONST_BFRE_ELLIPSE;
                // Must be set before base.FromPcdmisCommand, because the base reads method
                // settings only when ConstructedMethod is non-null. The other four kinds assign no
                // method here and keep any earlier one.
                ConstructedMethod = new ConstructedMethods.BestFitMethod();
            }
            else if (cmd.Type == OBTYPE.CONST_BF_ELLIPSE)
            {
                Type = ConstructedEllipseTypeEnum.CONST_BF_ELLIPSE;
                ConstructedMethod = new ConstructedMethods.BestFitMethod();
            }
            else if (cmd.Type == OBTYPE.CONST_PROJ_ELLIPSE)
            {
                Type = ConstructedEllipseTypeEnum.CONST_PROJ_ELLIPSE;
            }
            else if (cmd.Type == OBTYPE.CONST_REV_ELLIPSE)
            {
                Type = ConstructedEllipseTypeEnum.CONST_REV_ELLIPSE;
            }
            else if (cmd.Type == OBTYPE.CONST_CAST_ELLIPSE)
            {
                Type = ConstructedEllipseTypeEnum.CONST_CAST_ELLIPSE;
            }
            else if (cmd.Type == OBTYPE.CONST_INT_ELLIPSE)
            {
                Type = ConstructedEllipseTypeEnum.CONST_INT_ELLIPSE;
            }
            else
            {
                // An unsupported type returns before any field is changed.
                return false;
            }


            if (!base.FromPcdmisCommand(cmd))
            {
                return false;
            }


            // The major axis is stored in the box length field and the minor axis in the box width
            // field. ToPcdmisCommand writes them back to the same fields.
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_THEOBOX_LENGTH, 0), out theoMajorAxis);
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_THEOBOX_WIDTH, 0), out theoMinorAxis);

            // The measured minor axis comes from FT_MEASDIA2, not from a measured width field.
            // Text that does not parse stores 0 in the axis.
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_MEASBOX_LENGTH, 0), out measMajorAxis);
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_MEASDIA2, 0), out measMinorAxis);


            InOutType = (InOutTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FT_INOUT, 0);


            double x, y, z;
            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_ANGLE_VEC_I, 0), out x) && double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_ANGLE_VEC_J, 0), out y)
                && double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_ANGLE_VEC_K, 0), out z))
            {
                AngleVector = new Features.Vector(x, y, z);
            }

            // x, y and z are reused here, so a failed parse on the nominal vector has no effect on
            // this read.
            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_MEASANGLE_VEC_I, 0), out x) && double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_MEASANGLE_VEC_J, 0), out y)
                && double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_MEASANGLE_VEC_K, 0), out z))
            {
                MeasAngleVector = new Features.Vector(x, y, z);
            }


            return true;
        }


        public override bool ToPcdmisCommand(ref Command cmdPcdmis)
        {
            // Rejects commands outside the six ellipse kinds before writing anything.
            if (!SupportedCommandTypes.Contains(cmdPcdmis.Type))
                return false;

            // The base writes reference names, shared fields and method settings first; the
            // ellipse fields follow only if that succeeds.
            if (!base.ToPcdmisCommand(ref cmdPcdmis)) return false;

            cmdPcdmis.PutText(TheoMajorAxis.ToString(), ENUM_FIELD_TYPES.FT_THEOBOX_LENGTH, 0);
            cmdPcdmis.PutText(TheoMinorAxis.ToString(), ENUM_FIELD_TYPES.FT_THEOBOX_WIDTH, 0);

            cmdPcdmis.PutText(MeasMajorAxis.ToString(), ENUM_FIELD_TYPES.FT_MEASBOX_LENGTH, 0);
            cmdPcdmis.PutText(MeasMinorAxis.ToString(), ENUM_FIELD_TYPES.FT_MEASDIA2, 0);

            cmdPcdmis.SetToggleString((int)InOutType, ENUM_FIELD_TYPES.FT_INOUT);

            // A null vector writes nothing, so the command keeps whatever values those fields
            // already held.
            if (AngleVector != null)
            {
                cmdPcdmis.PutText(AngleVector.I.ToString(), ENUM_FIELD_TYPES.FT_ANGLE_VEC_I, 0);
                cmdPcdmis.PutText(AngleVector.J.ToString(), ENUM_FIELD_TYPES.FT_ANGLE_VEC_J, 0);
                cmdPcdmis.PutText(AngleVector.K.ToString(), ENUM_FIELD_TYPES.FT_ANGLE_VEC_K, 0);
            }
            if (MeasAngleVector != null)
            {
                cmdPcdmis.PutText(MeasAngleVector.I.ToString(), ENUM_FIELD_TYPES.FT_MEASANGLE_VEC_I, 0);
                cmdPcdmis.PutText(MeasAngleVector.J.ToString(), ENUM_FIELD_TYPES.FT_MEASANGLE_VEC_J, 0);
                cmdPcdmis.PutText(MeasAngleVector.K.ToString(), ENUM_FIELD_TYPES.FT_MEASANGLE_VEC_K, 0);
            }

            // The base class reads this toggle but does not write it, so it is written here.
            cmdPcdmis.SetToggleString(UserDefinedTheos ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.FT_USER_DEF_THEOS);

            return true;
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            // A disabled feature marked AddOnlyIfEnabled adds nothing and returns null.
            if (Disabled && AddOnlyIfEnabled)
                return null;

            PartProgram = partProgram;

            Command cmdPcdmis = null;

            // Each Type appends a command of the OBTYPE with the same name; a Type that matches
            // none leaves cmdPcdmis null, and null is returned.
            if (Type == ConstructedEllipseTypeEnum.CONST_BFRE_ELLIPSE)
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.CONST_BFRE_ELLIPSE, true);
            else if (Type == ConstructedEllipseTypeEnum.CONST_BF_ELLIPSE)
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.CONST_BF_ELLIPSE, true);
            else if (Type == ConstructedEllipseTypeEnum.CONST_PROJ_ELLIPSE)
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.CONST_PROJ_ELLIPSE, true);
            else if (Type == ConstructedEllipseTypeEnum.CONST_REV_ELLIPSE)
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.CONST_REV_ELLIPSE, true);
            else if (Type == ConstructedEllipseTypeEnum.CONST_CAST_ELLIPSE)
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.CONST_CAST_ELLIPSE, true);
            else if (Type == ConstructedEllipseTypeEnum.CONST_INT_ELLIPSE)
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.CONST_INT_ELLIPSE, true);


            // The command is returned whatever ToPcdmisCommand reports.
            if (cmdPcdmis != null)
                ToPcdmisCommand(ref cmdPcdmis);

            return cmdPcdmis;
        }
        /// <summary>
        /// Stores the id map on the feature first, so it is already set during the delegated
        /// CreateCommand.
        /// </summary>
        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }


    }
}
