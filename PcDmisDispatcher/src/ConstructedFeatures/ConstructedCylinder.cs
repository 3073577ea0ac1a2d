/*
 * Maps a PC-DMIS constructed-cylinder command to and from an object that holds its construction
 * kind, nominal and measured diameter and length, and an inside/outside toggle. Reading starts in
 * FromPcdmisCommand. It picks the kind and the fit method from the command's OBTYPE, then lets
 * ConstructedFeature read the shared fields, the reference ids and the method's settings. Writing
 * starts in CreateCommand. It appends a command of the matching OBTYPE to a part program and fills
 * it through ToPcdmisCommand, which also hands the shared fields to the base class first.
 * CompareTo is used as a tolerance-based equality test.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PcDmisDispatcher.ConstructedFeatures
{
    public class ConstructedCylinder : ConstructedFeature
    {
        /// <summary>
        /// Only this initializer, the setter and FromPcdmisCommand change it, and initialize leaves
        /// it alone, so a new cylinder starts as CONST_BFRE_CYLINDER.
        /// </summary>
        private ConstructedCylinderTypeEnum type = ConstructedCylinderTypeEnum.CONST_BFRE_CYLINDER;
        private double theoDiameter;
        private double theoLength;
        private double measDiameter;
        private double measLength;
        private InOutTypeEnum inOutType = InOutTypeEnum.OUT;

        public Enum.ConstructedCylinderTypeEnum Type { get => type; set => type = value; }
        public double TheoDiameter { get => theoDiameter; set => theoDiameter = value; }
        public double TheoLength { get => theoLength; set => theoLength = value; }
        public double MeasDiameter { get => measDiameter; set => measDiameter = value; }
        public double MeasLength { get => measLength; set => measLength = value; }
        public Enum.InOutTypeEnum InOutType { get => inOutType; set => inOutType = value; }

        public override List<OBTYPE> SupportedCommandTypes
        {
            get
            {
                // A new list is built on every read. ToPcdmisCommand uses it to reject any command
                // that is not one of these five cylinder kinds.
                return new List<OBTYPE> { OBTYPE.CONST_BFRE_CYLINDER, OBTYPE.CONST_BF_CYLINDER, OBTYPE.CONST_PROJ_CYLINDER, OBTYPE.CONST_REV_CYLINDER, OBTYPE.CONST_CAST_CYLINDER };
            }
        }

        public ConstructedCylinder()
        {
            initialize();
        }
        /// <summary>
        /// The result of FromPcdmisCommand is discarded. A command of an unsupported type therefore
        /// yields a cylinder that still holds the zeroed defaults.
        /// </summary>
        public ConstructedCylinder(Command cmd)
        {
            initialize();
            FromPcdmisCommand(cmd);
        }
        /// <summary>
        /// The base constructor has already copied the shared feature data, the reference ids and a
        /// clone of the construction method; only the cylinder values remain to copy here.
        /// </summary>
        public ConstructedCylinder(ConstructedCylinder feature) : base(feature)
        {
            Type = feature.Type;
            InOutType = feature.InOutType;
            MeasDiameter = feature.MeasDiameter;
            MeasLength = feature.MeasLength;
            TheoDiameter = feature.TheoDiameter;
            TheoLength = feature.TheoLength;
        }

        /// <summary>
        /// Zeroes the four sizes and sets the toggle to OUT; Type keeps its current value.
        /// </summary>
        private void initialize()
        {
            theoDiameter = 0;
            theoLength = 0;
            measDiameter = 0;
            measLength = 0;
            inOutType = InOutTypeEnum.OUT;
        }

        public override object Clone()
        {
            return new ConstructedCylinder(this);
        }

        /// <summary>
        /// Acts as an equality test, not an ordering. It returns 0 only when the base comparison
        /// matches, Type and InOutType are equal, and each size differs by no more than epsilon. It
        /// returns -1 in every other case, including a non-cylinder argument.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is ConstructedCylinder)
            {
                if (base.CompareTo(obj) != 0)
                    return -1;

                var otherFeature = obj as ConstructedCylinder;

                if (Type != otherFeature.Type ||
                    Math.Abs(TheoDiameter - otherFeature.TheoDiameter) > epsilon ||
                    Math.Abs(TheoLength - otherFeature.TheoLength) > epsilon ||
                    Math.Abs(MeasDiameter - otherFeature.MeasDiameter) > epsilon ||
                    Math.Abs(MeasLength - otherFeature.MeasLength) > epsilon ||
                    InOutType != otherFeature.InOutType)
                    return -1;

                return 0;
            }
            return -1;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type == OBTYPE.CONST_BFRE_CYLINDER)
            {
                Type = ConstructedCylinderTypeEnum.CONST_BFRE_CYLINDER;
                // The method object must be set before base.FromPcdmisCommand runs, because the
                // base reads method settings only when ConstructedMethod is non-null. The
                // projected and revolved kinds assign no method here and keep whatever method the
                // object already had.
                ConstructedMethod = new ConstructedMethods.CylinderConeSphereBestFitMethod();
            }
            else if (cmd.Type == OBTYPE.CONST_BF_CYLINDER)
            {
                Type = ConstructedCylinderTypeEnum.CONST_BF_CYLINDER;
                ConstructedMethod = new ConstructedMethods.CylinderConeSphereBestFitMethod();
            }
            else if (cmd.Type == OBTYPE.CONST_PROJ_CYLINDER)
            {
                Type = ConstructedCylinderTypeEnum.CONST_PROJ_CYLINDER;
            }
            else if (cmd.Type == OBTYPE.CONST_REV_CYLINDER)
            {
                Type = ConstructedCylinderTypeEnum.CONST_REV_CYLINDER;
            }
            else if (cmd.Type == OBTYPE.CONST_CAST_CYLINDER)
            {
                Type = ConstructedCylinderTypeEnum.CONST_CAST_CYLINDER;
                ConstructedMethod = new ConstructedMethods.CastMethod();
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

            // When the text does not parse, TryParse writes 0 into the field, so a missing value
            // reads as 0 instead of keeping the old value.
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_THEODIA, 0), out theoDiameter);
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_THEOBOX_LENGTH, 0), out theoLength);

            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_MEASDIA, 0), out measDiameter);
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_MEASBOX_LENGTH, 0), out measLength);

            // The toggle's integer is cast directly, so it only makes sense when InOutTypeEnum
            // values match the command's toggle values.
            InOutType = (InOutTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FT_INOUT, 0);

            return true;
        }


        public override bool ToPcdmisCommand(ref Command cmdPcdmis)
        {
            // Checks the command's type before writing anything, so the cylinder fields are never
            // put into another feature kind's command.
            if (!SupportedCommandTypes.Contains(cmdPcdmis.Type))
                return false;

            // The base writes the reference names, shared fields and method settings first; the
            // sizes are written only if that succeeds.
            if (!base.ToPcdmisCommand(ref cmdPcdmis)) return false;
            cmdPcdmis.PutText(TheoDiameter.ToString(), ENUM_FIELD_TYPES.FT_THEODIA, 0);
            cmdPcdmis.PutText(TheoLength.ToString(), ENUM_FIELD_TYPES.FT_THEOBOX_LENGTH, 0);
            cmdPcdmis.PutText(MeasDiameter.ToString(), ENUM_FIELD_TYPES.FT_MEASDIA, 0);
            cmdPcdmis.PutText(MeasLength.ToString(), ENUM_FIELD_TYPES.FT_MEASBOX_LENGTH, 0);
            cmdPcdmis.SetToggleString((int)InOutType, ENUM_FIELD_TYPES.FT_INOUT);

            // The base class reads this toggle but never writes it, so this subclass writes it.
            cmdPcdmis.SetToggleString(UserDefinedTheos ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.FT_USER_DEF_THEOS);

            return true;
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            // A disabled feature marked AddOnlyIfEnabled adds nothing to the program and returns
            // null.
            if (Disabled && AddOnlyIfEnabled)
                return null;

            PartProgram = partProgram;

            Command cmdPcdmis = null;

            // Each Type appends a command of the OBTYPE with the same name. If Type matches none
            // of them, cmdPcdmis stays null and null is returned.
            if (Type == ConstructedCylinderTypeEnum.CONST_BFRE_CYLINDER)
            {
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.CONST_BFRE_CYLINDER, true);
            }
            else if (Type == ConstructedCylinderTypeEnum.CONST_BF_CYLINDER)
            {
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.CONST_BF_CYLINDER, true);
            }
            else if (Type == ConstructedCylinderTypeEnum.CONST_PROJ_CYLINDER)
            {
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.CONST_PROJ_CYLINDER, true);
            }
            else if (Type == ConstructedCylinderTypeEnum.CONST_REV_CYLINDER)
            {
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.CONST_REV_CYLINDER, true);
            }
            else if (Type == ConstructedCylinderTypeEnum.CONST_CAST_CYLINDER)
            {
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.CONST_CAST_CYLINDER, true);
            }


            // The added command is returned whatever ToPcdmisCommand reports.
            if (cmdPcdmis != null)
                ToPcdmisCommand(ref cmdPcdmis);

            return cmdPcdmis;
        }
        /// <summary>
        /// Stores the id map on the feature before delegating, so it is already set while the
        /// command is built and filled.
        /// </summary>
        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
    }
}
