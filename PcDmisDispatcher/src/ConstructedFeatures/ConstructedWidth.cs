/*
 * Represents a constructed width that can be either the 2D or the 3D width command, and converts
 * it to and from that command on top of ConstructedFeature. The command type found on reading sets
 * Type, and Type in turn decides which command CreateCommand appends. Besides the nominal and
 * measured lengths, the in/out selection and two best-fit math choices, it carries optional
 * theoretical and measured points. These points are read only for polar coordinates but written
 * whenever they are set. Copies clone the points, so a copy and its original do not share them.
 */
namespace PcDmisDispatcher.ConstructedFeatures
{
    using PCDLRN;
    using System;
    using System.Collections.Generic;
    using PcDmisDispatcher.Enum;
    using PcDmisDispatcher.Features;
    using PcDmisDispatcher.Interfaces;
    using IPoint = PcDmisDispatcher.Interfaces.IPoint;


    public class ConstructedWidth : ConstructedFeature
    {
        public ConstructedWidthTypeEnum Type
        {
            get { return type; }
            set { type = value; }
        }
        public double TheoLength
        {
            get { return theoLength; }
            set { theoLength = value; }
        }
        public double MeasLength
        {
            get { return measLength; }
            set { measLength = value; }
        }
        public InOutTypeEnum InOutType
        {
            get { return inOutType; }
            set { inOutType = value; }
        }
        public ConstructedWidthBestfitType1Enum BestFitMathType1
        {
            get { return bestFitMathType1; }
            set { bestFitMathType1 = value; }
        }
        public ConstructedWidthBestfitType2Enum BestFitMathType2
        {
            get { return bestFitMathType2; }
            set { bestFitMathType2 = value; }
        }
        public IPoint TheoRAH
        {
            get { return theoRAH; }
            set { theoRAH = value; }
        }
        public IPoint MeasRAH
        {
            get { return measRAH; }
            set { measRAH = value; }
        }

        /// <summary>
        /// These defaults give a 3D width with OUT selection, BFRE and LEAST_SQR fitting, and no
        /// points. initialize resets all of them except type.
        /// </summary>
        ConstructedWidthTypeEnum type = ConstructedWidthTypeEnum.CONST_WIDTH3D_FEATURE;
        double theoLength;
        double measLength;
        InOutTypeEnum inOutType = InOutTypeEnum.OUT;
        ConstructedWidthBestfitType1Enum bestFitMathType1 = ConstructedWidthBestfitType1Enum.BFRE;
        ConstructedWidthBestfitType2Enum bestFitMathType2 = ConstructedWidthBestfitType2Enum.LEAST_SQR;
        IPoint theoRAH;
        IPoint measRAH;

        /// <summary>
        /// Both width command types are accepted, and ToPcdmisCommand uses this list as its type
        /// check.
        /// </summary>
        public override List<OBTYPE> SupportedCommandTypes
        {
            get { return new List<OBTYPE>() { PCDLRN.OBTYPE.MEAS_CONST_WIDTH2D_FEATURE, PCDLRN.OBTYPE.MEAS_CONST_WIDTH3D_FEATURE }; }
        }
        public ConstructedWidth() { initialize(); }

        /// <summary>
        /// The result of FromPcdmisCommand is discarded, so for an unsupported command the defaults
        /// from initialize remain.
        /// </summary>
        public ConstructedWidth(Command cmd)
        {
            initialize();
            this.FromPcdmisCommand(cmd);
        }

        /// <summary>
        /// The points are cast to Point before cloning, so a feature being copied must hold Point
        /// instances or null in TheoRAH and MeasRAH. A null point stays null in the copy.
        /// </summary>
        public ConstructedWidth(ConstructedWidth feature) : base(feature)
        {
            Type = feature.Type;
            BestFitMathType1 = feature.BestFitMathType1;
            BestFitMathType2 = feature.BestFitMathType2;
            InOutType = feature.InOutType;
            MeasLength = feature.MeasLength;
            TheoLength = feature.TheoLength;
            if (feature.TheoRAH != null)
            {
                TheoRAH = ((Point)feature.TheoRAH).Clone() as Point;
            }
            if (feature.MeasRAH != null)
            {
                MeasRAH = ((Point)feature.MeasRAH).Clone() as Point;
            }
        }

        private void initialize()
        {
            theoLength = 0;
            measLength = 0;
            inOutType = InOutTypeEnum.OUT;
            bestFitMathType1 = ConstructedWidthBestfitType1Enum.BFRE;
            bestFitMathType2 = ConstructedWidthBestfitType2Enum.LEAST_SQR;
            theoRAH = null;
            measRAH = null;
        }
        // interface methods
        public override Object Clone()
        {
            return new ConstructedWidth(this);
        }

        /// <summary>
        /// Equality test only. The base comparison must return 0 before the width settings are
        /// checked, and the result is 0 or -1, never 1. Each point is compared only when this
        /// object has one. If TheoRAH here is null, the other object's TheoRAH is not looked at, so
        /// null against a set point passes that check.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is ConstructedWidth)
            {
                // Base class check
                if (base.CompareTo(obj) != 0)
                    return -1;


                ConstructedWidth csWidth = obj as ConstructedWidth;
                // Unique class check
                if (Type != csWidth.Type ||
                    Math.Abs(TheoLength - csWidth.TheoLength) > epsilon ||
                    Math.Abs(MeasLength - csWidth.MeasLength) > epsilon ||
                    InOutType != csWidth.InOutType ||
                    BestFitMathType1 != csWidth.BestFitMathType1 ||
                    BestFitMathType2 != csWidth.BestFitMathType2 ||
                    (TheoRAH != null && ((Point)TheoRAH).CompareTo(csWidth.TheoRAH) != 0) ||
                    (MeasRAH != null && ((Point)MeasRAH).CompareTo(csWidth.MeasRAH) != 0)
                    )
                    return -1;

                return 0;
            }
            return -1;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            // The command type is recorded in Type before anything else, so CreateCommand later
            // recreates the same kind of width.
            if (cmd.Type == PCDLRN.OBTYPE.MEAS_CONST_WIDTH3D_FEATURE)
            {
                Type = ConstructedWidthTypeEnum.CONST_WIDTH3D_FEATURE;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MEAS_CONST_WIDTH2D_FEATURE)
            {
                Type = ConstructedWidthTypeEnum.CONST_WIDTH2D_FEATURE;
            }
            else
            {
                return false;
            }

            if (!base.FromPcdmisCommand(cmd))
            {
                return false;
            }
            // A point is set only when all three of its coordinates parse; otherwise the property
            // keeps its earlier value, which is null after initialize. Points are read only for
            // POLAR coordinates.
            double x = 0, y = 0, z = 0;
            if (CoordinateType == CoordinateTypeEnum.POLAR)
            {
                if (double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_XAXIS, 0), out x)
                    && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_YAXIS, 0), out y)
                    && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_ZAXIS, 0), out z)
                    )
                {
                    TheoRAH = new Point(x, y, z);
                }

                if (double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_XAXIS_MEAS, 0), out x)
                    && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_YAXIS_MEAS, 0), out y)
                    && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_ZAXIS_MEAS, 0), out z)
                    )
                {
                    MeasRAH = new Point(x, y, z);
                }
            }

            // Length text that does not parse leaves 0 in the field.
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_NOMINAL, 0), out theoLength);
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_MEASURED, 0), out measLength);
            // Enum.Parse needs the text to be a member name or number of InOutTypeEnum, matched
            // case-sensitively, or it throws rather than returning false. ToPcdmisCommand writes
            // InOutType.ToString() to the same field, so a round trip produces such a name.
            InOutType = (InOutTypeEnum)Enum.Parse(typeof(InOutTypeEnum), cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_EDGEPOINT_SELECT, 0));
            // Indices 1 and 2 of the best-fit selection toggle hold the two math types, which are
            // cast without range checks.
            BestFitMathType1 = (ConstructedWidthBestfitType1Enum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_BESTFIT_SELECT, 1);
            BestFitMathType2 = (ConstructedWidthBestfitType2Enum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_BESTFIT_SELECT, 2);

            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmdPcdmis)
        {
            // Unlike FromPcdmisCommand, this accepts either width type without setting Type from
            // the command.
            if (!SupportedCommandTypes.Contains(cmdPcdmis.Type))
            {
                return false;
            }

            if (!base.ToPcdmisCommand(ref cmdPcdmis))
            {
                return false;
            }

            // Points are written whenever they are set, whatever the coordinate type, though they
            // are read back only for POLAR.
            if (TheoRAH != null)
            {
                cmdPcdmis.PutText(TheoRAH.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_XAXIS, 0);
                cmdPcdmis.PutText(TheoRAH.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_YAXIS, 0);
                cmdPcdmis.PutText(TheoRAH.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_ZAXIS, 0);

            }
            if (MeasRAH != null)
            {
                cmdPcdmis.PutText(MeasRAH.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_XAXIS_MEAS, 0);
                cmdPcdmis.PutText(MeasRAH.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_YAXIS_MEAS, 0);
                cmdPcdmis.PutText(MeasRAH.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_ZAXIS_MEAS, 0);
            }

            cmdPcdmis.PutText((TheoLength).ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_NOMINAL, 0);
            cmdPcdmis.PutText((MeasLength).ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_MEASURED, 0);
            // The in/out selection is written twice into the same field, first as its enum name
            // and then as its integer toggle value.
            cmdPcdmis.PutText(InOutType.ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_EDGEPOINT_SELECT, 0);
            cmdPcdmis.SetToggleString((int)InOutType, PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_EDGEPOINT_SELECT, 0);
            cmdPcdmis.SetToggleString((int)BestFitMathType1, PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_BESTFIT_SELECT, 1);
            cmdPcdmis.SetToggleString((int)BestFitMathType2, PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_BESTFIT_SELECT, 2);

            // user defined theoreticals
            cmdPcdmis.SetToggleString(UserDefinedTheos ? (int)ONOFF.ON : (int)ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_TOGGLE_ENUM_GENERIC, 0);

            return true;
        }

        /// <summary>
        /// Disabled features flagged AddOnlyIfEnabled are skipped with null. If Type matches
        /// neither width kind, no command is added and null is returned.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            if (Disabled && AddOnlyIfEnabled)
            {
                return null;
            }

            this.PartProgram = partProgram;
            Command cmd = null;
            if (Type == ConstructedWidthTypeEnum.CONST_WIDTH3D_FEATURE)
            {
                cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.MEAS_CONST_WIDTH3D_FEATURE, true);
            }
            else if (Type == ConstructedWidthTypeEnum.CONST_WIDTH2D_FEATURE)
            {
                cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.MEAS_CONST_WIDTH2D_FEATURE, true);
            }

            // The command is filled only when one was added.
            if (cmd != null)
            {
                ToPcdmisCommand(ref cmd);
            }

            return cmd;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // The map is stored before creation, so it is in place for any ID lookup made while
            // the new command is filled.
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
    }
}
