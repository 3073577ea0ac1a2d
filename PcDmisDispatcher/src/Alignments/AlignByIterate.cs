/*
 * Maps an iterative alignment between this object and a PC-DMIS command of type ITERATESPACE. The
 * object holds a point target radius, a fixture tolerance, start and error labels, and a flag for
 * measuring all features. It also holds one axis each for the level, rotate and origin steps, plus
 * feature name lists that the reader fills from at most three slots per step. FromPcdmisCommand
 * and ToPcdmisCommand use the same fields and slots: an empty label is written as the text NONE,
 * and NONE is read back as an empty label. CreateCommand adds a new ITERATESPACE command and fills
 * it, and CompareTo reports equality as 0 and any difference as -1.
 */
using PCDLRN;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.Alignments
{
    /// <summary>
    /// This class handles DMIS type "ITERATE" command, which is series of level/rotate/align on X-Y-Z
    /// </summary>
    public class AlignByIterate : AlignAction
    {
        /// <summary>
        /// An empty label stands for the command text NONE on both the read and the write path.
        /// </summary>
        string errorLabel = string.Empty;
        string startLabel = string.Empty;
        /// <summary>
        /// Held as text in CLMP_ISECT_ID slot 0.
        /// </summary>
        double pointTargetRadius = 0.0;
        /// <summary>
        /// Held as text in FXTR_TOLER_ID slot 0.
        /// </summary>
        double fixtureTolerance = 0.0;
        /// <summary>
        /// Maps to the FXTR_HIT_TOG_ID toggle in slot 0 as ON or OFF.
        /// </summary>
        bool measureAllFeatures = false;
        /// <summary>
        /// The level, rotate and origin axes map to ITER_AXIS_TOG_LVL slots 1, 2 and 3 in that
        /// order, as the enum's integer value.
        /// </summary>
        IterateAlignAxisTypeEnum levelAxis = IterateAlignAxisTypeEnum.ZAxis;
        IterateAlignAxisTypeEnum rotateAxis = IterateAlignAxisTypeEnum.YAxis;
        IterateAlignAxisTypeEnum originAxis = IterateAlignAxisTypeEnum.XAxis;
        /// <summary>
        /// Feature names for the level, rotate and origin steps, held in FEAT_LABEL_ID,
        /// FEAT_LABEL2_ID and FEAT_LABEL3_ID slots 1 to 3. These fields have no initializer, so the
        /// lists exist only because each constructor creates them.
        /// </summary>
        List<string> levelFeatures;
        List<string> rotateFeatures;
        List<string> originFeatures;

        /////////////////////////Properties//////////////////////
        public double PointTargetRadius
        {
            get { return pointTargetRadius; }
            set { pointTargetRadius = value; }
        }
        public double FixtureTolerance
        {
            get { return fixtureTolerance; }
            set { fixtureTolerance = value; }
        }
        public string ErrorLabel
        {
            get { return errorLabel; }
            set { errorLabel = value; }
        }
        public string StartLabel
        {
            get { return startLabel; }
            set { startLabel = value; }
        }
        public bool MeasureAllFeatures
        {
            get { return measureAllFeatures; }
            set { measureAllFeatures = value; }
        }
        public IterateAlignAxisTypeEnum LevelAxis
        {
            get { return levelAxis; }
            set { levelAxis = value; }
        }
        public IterateAlignAxisTypeEnum RotateAxis
        {
            get { return rotateAxis; }
            set { rotateAxis = value; }
        }
        public IterateAlignAxisTypeEnum OriginAxis
        {
            get { return originAxis; }
            set { originAxis = value; }
        }
        public List<string> LevelFeatures
        {
            get { return levelFeatures; }
            set { levelFeatures = value; }
        }
        public List<string> RotateFeatures
        {
            get { return rotateFeatures; }
            set { rotateFeatures = value; }
        }
        public List<string> OriginFeatures
        {
            get { return originFeatures; }
            set { originFeatures = value; }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AlignByIterate()
        {
            pointTargetRadius = 0.0;
            fixtureTolerance = 0.0;
            errorLabel = string.Empty;
            startLabel = string.Empty;
            measureAllFeatures = false;
            levelAxis = IterateAlignAxisTypeEnum.ZAxis;
            rotateAxis = IterateAlignAxisTypeEnum.YAxis;
            originAxis = IterateAlignAxisTypeEnum.XAxis;
            // The lists start empty so FromPcdmisCommand can clear and refill them straight away.
            levelFeatures = new List<string>();
            rotateFeatures = new List<string>();
            originFeatures = new List<string>();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="iterateAlign"></param>
        public AlignByIterate(AlignByIterate iterateAlign)
        {
            pointTargetRadius = iterateAlign.PointTargetRadius;
            fixtureTolerance = iterateAlign.FixtureTolerance;
            errorLabel = iterateAlign.ErrorLabel;
            startLabel = iterateAlign.StartLabel;
            measureAllFeatures = iterateAlign.MeasureAllFeatures;
            levelAxis = iterateAlign.LevelAxis;
            rotateAxis = iterateAlign.RotateAxis;
            originAxis = iterateAlign.OriginAxis;
            // Fresh lists are built so the copy and the source do not share list instances.
            // Copying the string references is enough because strings are immutable.
            levelFeatures = new List<string>();
            rotateFeatures = new List<string>();
            originFeatures = new List<string>();
            for (int i = 0; i < iterateAlign.LevelFeatures.Count; i++)
            {
                levelFeatures.Add( iterateAlign.LevelFeatures[i] );
            }
            for (int i = 0; i < iterateAlign.RotateFeatures.Count; i++)
            {
                rotateFeatures.Add(iterateAlign.RotateFeatures[i]);
            }
            for (int i = 0; i < iterateAlign.OriginFeatures.Count; i++)
            {
                originFeatures.Add(iterateAlign.OriginFeatures[i]);
            }
        }


        /// <summary>
        /// Create/Modify a ITERATE type of alignment.
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public override bool FromPcdmisCommand(Command cmd)
        {
            // Any other command type is rejected before any field is changed.
            if (cmd.Type != OBTYPE.ITERATESPACE)
            {
                return false;
            }

            double tempDouble;

            // double.TryParse leaves 0 on text that does not parse, so a blank or non-numeric
            // radius or tolerance becomes 0.0.
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.CLMP_ISECT_ID, 0), out tempDouble);
            pointTargetRadius = tempDouble;
            startLabel = cmd.GetText(ENUM_FIELD_TYPES.START_LABEL_ID, 0);
            // The word NONE in any letter case becomes an empty label, the inverse of the write
            // path.
            if (string.Compare(startLabel, "NONE", true) == 0)
            {
                startLabel = string.Empty;
            }
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FXTR_TOLER_ID, 0), out tempDouble);
            fixtureTolerance = tempDouble;
            errorLabel = cmd.GetText(ENUM_FIELD_TYPES.ERR_LABEL_ID, 0);
            if (string.Compare(errorLabel, "NONE", true) == 0) 
            {
                errorLabel = string.Empty;
            }

            // Each toggle integer is cast to the enum with no range check.
            levelAxis = (IterateAlignAxisTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.ITER_AXIS_TOG_LVL, 1);
            rotateAxis = (IterateAlignAxisTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.ITER_AXIS_TOG_LVL, 2);
            originAxis = (IterateAlignAxisTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.ITER_AXIS_TOG_LVL, 3);

            // True only when the toggle equals ON; any other value reads as false.
            measureAllFeatures = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FXTR_HIT_TOG_ID, 0) == (int)Enum.ONOFF.ON;

            // Each list is rebuilt from slots 1 to 3, and blank names are skipped rather than
            // ending the read. For example, names "A", "" and "C" give the list A, C, so the
            // positions close up.
            levelFeatures.Clear();
            for (int i = 0; i < 3; i++)
            {
                string tempString = cmd.GetText(ENUM_FIELD_TYPES.FEAT_LABEL_ID, i + 1);
                if (!string.IsNullOrEmpty(tempString.Trim()))
                {
                    levelFeatures.Add(tempString);
                }
            }
            rotateFeatures.Clear();
            for (int i = 0; i < 3; i++)
            {
                string tempString = cmd.GetText(ENUM_FIELD_TYPES.FEAT_LABEL2_ID, i + 1);
                if (!string.IsNullOrEmpty(tempString.Trim()))
                {
                    rotateFeatures.Add(tempString);
                }
            }
            originFeatures.Clear();
            for (int i = 0; i < 3; i++)
            {
                string tempString = cmd.GetText(ENUM_FIELD_TYPES.FEAT_LABEL3_ID, i + 1);
                if (!string.IsNullOrEmpty(tempString.Trim()))
                {
                    originFeatures.Add(tempString);
                }
            }
            return true;
        }


        /// <summary>
        /// Updates the properties in PC-DMIS command.
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            // Other command types are rejected before anything is written.
            if (cmd.Type != OBTYPE.ITERATESPACE)
            {
                return false;
            }

            cmd.PutText( pointTargetRadius.ToString(), ENUM_FIELD_TYPES.CLMP_ISECT_ID, 0);
            // An empty or null label is written as NONE, which FromPcdmisCommand turns back into
            // an empty label.
            if (string.IsNullOrEmpty(startLabel))
            {
                cmd.PutText("NONE", ENUM_FIELD_TYPES.START_LABEL_ID, 0);
            }
            else
            {
                cmd.PutText(startLabel, ENUM_FIELD_TYPES.START_LABEL_ID, 0);
            }
            cmd.PutText(fixtureTolerance.ToString(), ENUM_FIELD_TYPES.FXTR_TOLER_ID, 0);
            if (string.IsNullOrEmpty(errorLabel))
            {
                cmd.PutText("NONE", ENUM_FIELD_TYPES.ERR_LABEL_ID, 0);
            }
            else
            {
                cmd.PutText(errorLabel, ENUM_FIELD_TYPES.ERR_LABEL_ID, 0);
            }

            // The axes go back into the slots they were read from, as integer toggle values.
            cmd.SetToggleString((int)levelAxis, ENUM_FIELD_TYPES.ITER_AXIS_TOG_LVL, 1);
            cmd.SetToggleString((int)rotateAxis, ENUM_FIELD_TYPES.ITER_AXIS_TOG_LVL, 2);
            cmd.SetToggleString((int)originAxis, ENUM_FIELD_TYPES.ITER_AXIS_TOG_LVL, 3);

            cmd.SetToggleString( measureAllFeatures == true ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.FXTR_HIT_TOG_ID, 0);

            // Labels are written to consecutive slots starting at 1; slots beyond the list up to
            // slot 3 are cleared.
            for (int i = 0; i < levelFeatures.Count; i++)
            {
                // Each stored name is passed through GetCommandNameByCommandId before it is
                // written, while the read path stores the text exactly as read.
                string tempString = GetCommandNameByCommandId(levelFeatures[i]);
                cmd.PutText(tempString, ENUM_FIELD_TYPES.FEAT_LABEL_ID, i+1);
            }
            // Blanking the tail matters when the list is shorter than what the command held. For
            // example, with the list A, C, slot 1 gets A, slot 2 gets C, and slot 3 is cleared of
            // any older name.
            for (int i = levelFeatures.Count; i < 3; i++)
            {
                cmd.PutText(string.Empty, ENUM_FIELD_TYPES.FEAT_LABEL_ID, i + 1);
            }

            for (int i = 0; i < rotateFeatures.Count; i++)
            {
                string tempString = GetCommandNameByCommandId(rotateFeatures[i]);
                cmd.PutText(tempString, ENUM_FIELD_TYPES.FEAT_LABEL2_ID, i + 1);
            }
            for (int i = rotateFeatures.Count; i < 3; i++)
            {
                cmd.PutText(string.Empty, ENUM_FIELD_TYPES.FEAT_LABEL2_ID, i + 1);
            }

            for (int i = 0; i < originFeatures.Count; i++)
            {
                string tempString = GetCommandNameByCommandId(originFeatures[i]);
                cmd.PutText(tempString, ENUM_FIELD_TYPES.FEAT_LABEL3_ID , i + 1);
            }
            for (int i = originFeatures.Count; i < 3; i++)
            {
                cmd.PutText(string.Empty, ENUM_FIELD_TYPES.FEAT_LABEL3_ID, i + 1);
            }

            return true;
        }

        /// <summary>
        /// Create new command from scratch.
        /// </summary>
        /// <param name="partProgram"></param>
        /// <returns></returns>
        public override Command CreateCommand(PartProgram partProgram)
        {
            // The part program is stored on the object first, then a new ITERATESPACE command is
            // added to it and filled through ToPcdmisCommand.
            PartProgram = partProgram;
            Command cmd = partProgram.Commands.Add(OBTYPE.ITERATESPACE, true);
            ToPcdmisCommand(ref cmd);

            return cmd;
        }

        /// <summary>
        /// The inherited ID map is set before the call is passed on, so it is in place when
        /// ToPcdmisCommand runs.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram, Dictionary<String, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;

            return CreateCommand(partProgram);
        }


        /// <summary>
        /// Clone goes through the copy constructor, so the clone gets its own feature lists.
        /// </summary>
        public override object Clone()
        {
            return new AlignByIterate(this);
        }

        /// <summary>
        /// Only equality is reported: the result is 0 when every field matches and -1 otherwise,
        /// with no ordering. Doubles match within the inherited epsilon, while labels and feature
        /// names match ignoring case. Feature lists must match position by position, so A, C and C,
        /// A differ.
        /// </summary>
        public override int CompareTo(Object obj)
        {
            if (obj is AlignByIterate)
            {
                AlignByIterate thisIterateAlign = obj as AlignByIterate;
                if (Math.Abs(pointTargetRadius - thisIterateAlign.PointTargetRadius) >= epsilon) return -1;
                if (Math.Abs(fixtureTolerance - thisIterateAlign.FixtureTolerance) >= epsilon) return -1;
                if (string.Compare(startLabel, thisIterateAlign.StartLabel, true) != 0) return -1;
                if (string.Compare(errorLabel, thisIterateAlign.ErrorLabel, true) != 0) return -1;
                if (levelAxis != thisIterateAlign.LevelAxis) return -1;
                if (rotateAxis != thisIterateAlign.RotateAxis) return -1;
                if (originAxis != thisIterateAlign.OriginAxis) return -1;
                if (measureAllFeatures != thisIterateAlign.MeasureAllFeatures) return -1;
                // The counts are checked before the element loops so that indexing the other
                // object's lists stays within range.
                if (levelFeatures.Count != thisIterateAlign.LevelFeatures.Count)  return -1;
                if (rotateFeatures.Count != thisIterateAlign.RotateFeatures.Count ) return -1;
                if (originFeatures.Count != thisIterateAlign.OriginFeatures.Count ) return -1;
                for (int i = 0; i < levelFeatures.Count; i++)
                {
                    if (string.Compare(levelFeatures[i], thisIterateAlign.LevelFeatures[i], true) != 0)
                    {
                        return -1;
                    }
                }
                for (int i = 0; i < rotateFeatures.Count; i++)
                {
                    if (string.Compare(rotateFeatures[i], thisIterateAlign.rotateFeatures[i], true) != 0)
                    {
                        return -1;
                    }
                }
                for (int i = 0; i < originFeatures.Count; i++)
                {
                    if (string.Compare(originFeatures[i], thisIterateAlign.originFeatures[i], true) != 0)
                    {
                        return -1;
                    }
                }
                return 0;
            }
            else
            {
                return -1;
            }
        }
    }

}
