/*
 * Maps a user-constrained best-fit alignment between this object and a PC-DMIS alignment command
 * of type ALIGNOBJ, on top of the common best-fit handling inherited from AlignByBestfit.
 * FromPcdmisCommand lets the base read its settings first. It then reads two constraint toggles,
 * three distance offsets, three angle offsets and a feature list of any length. ToPcdmisCommand
 * writes the same fields back to the same slots after the base has written its own. CreateCommand
 * adds a new ALIGNOBJ command to the part program and fills it through ToPcdmisCommand, and
 * CompareTo reports equality as 0 and any difference as -1.
 */
using PCDLRN;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.Alignments
{
    /// <summary>
    /// This class handles DMIS type "BESTFIT/USER" command. This is the old style of Autofit.
    /// </summary>
    public class AlignByBestfitUser : AlignByBestfit
    {
        /// <summary>
        /// The two constraints are read from and written to slots 1 and 2 of the EVENT_OPTS_TOG
        /// toggle, as the enum's integer value.
        /// </summary>
        AutofitConstraintEnum userfitConstraint1 = AutofitConstraintEnum.ROTANDTRANS;
        AutofitConstraintEnum userfitConstraint2 = AutofitConstraintEnum.ROTANDTRANS;
        /// <summary>
        /// The three distance offsets are held as text in UCON_DIST_TEXT slots 1 to 3.
        /// </summary>
        double offset1 = 0.0;
        double offset2 = 0.0;
        double offset3 = 0.0;
        /// <summary>
        /// The three angle offsets are held as text in UCON_ANGLE_TEXT slots 1 to 3.
        /// </summary>
        double angleOffset1 = 0.0;
        double angleOffset2 = 0.0;
        double angleOffset3 = 0.0;

        /// <summary>
        /// Features in command order; entry i maps to slot i + 1 of the LD_STR_TEXT,
        /// ALIGN_TNUM_TEXT and per-item toggle fields.
        /// </summary>
        List<BestfitAlignFeature> featureList = new List<BestfitAlignFeature>();
        /// <summary>
        /// ///////////////////Properties////////////////////
        /// </summary>
        public AutofitConstraintEnum UserfitConstraint1
        {
            get { return userfitConstraint1; }
            set { userfitConstraint1 = value; }
        }
        public AutofitConstraintEnum UserfitConstraint2
        {
            get { return userfitConstraint2; }
            set { userfitConstraint2 = value; }
        }
        public double Offset1
        {
            get { return offset1; }
            set { offset1 = value; }
        }
        public double Offset2
        {
            get { return offset2; }
            set { offset2 = value; }
        }
        public double Offset3
        {
            get { return offset3; }
            set { offset3 = value; }
        }
        public double AngleOffset1
        {
            get { return angleOffset1; }
            set { angleOffset1 = value; }
        }
        public double AngleOffset2
        {
            get { return angleOffset2; }
            set { angleOffset2 = value; }
        }
        public double AngleOffset3
        {
            get { return angleOffset3; }
            set { angleOffset3 = value; }
        }
        public List<BestfitAlignFeature> FeatureList
        {
            get { return featureList; }
            set { featureList = value; }
        }


        /// <summary>
        /// Default constructor.
        /// </summary>
        public AlignByBestfitUser()
        {
            userfitConstraint1 = AutofitConstraintEnum.ROTANDTRANS;
            userfitConstraint2 = AutofitConstraintEnum.ROTANDTRANS;
            offset1 = 0.0;
            offset2 = 0.0;
            offset3 = 0.0;
            angleOffset1 = 0.0;
            angleOffset2 = 0.0;
            angleOffset3 = 0.0;
            featureList = new List<BestfitAlignFeature>();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="bestfitAlignUser"></param>
        public AlignByBestfitUser(AlignByBestfitUser bestfitAlignUser)
            : base(bestfitAlignUser)
        {
            userfitConstraint1 = bestfitAlignUser.UserfitConstraint1;
            userfitConstraint2 = bestfitAlignUser.UserfitConstraint2;
            offset1 = bestfitAlignUser.Offset1;
            offset2 = bestfitAlignUser.Offset2;
            offset3 = bestfitAlignUser.Offset3;
            angleOffset1 = bestfitAlignUser.AngleOffset1;
            angleOffset2 = bestfitAlignUser.AngleOffset2;
            angleOffset3 = bestfitAlignUser.AngleOffset3;
            // A new list is built so the copy and the source do not share one list instance, and
            // each entry is filled from that feature's own Clone, cast back to
            // BestfitAlignFeature.
            featureList = new List<BestfitAlignFeature>();
            for (int i = 0; i < bestfitAlignUser.FeatureList.Count; i++)
            {
                featureList.Add((BestfitAlignFeature)bestfitAlignUser.FeatureList[i].Clone());
            }
        }



        /// <summary>
        /// Create/Modify a AUTOFIT type of alignment.
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public override bool FromPcdmisCommand(Command cmd)
        {
            // Any other command type is rejected before any field of this object is changed.
            if (cmd.Type != OBTYPE.ALIGNOBJ)
            {
                return false;
            }
            // The inherited best-fit settings are read first, and the user-fit fields are filled
            // only when that read reports success.
            if (base.FromPcdmisCommand(cmd) == true)
            {
                // The toggle's integer is cast straight to the enum with no range check.
                userfitConstraint1 = (AutofitConstraintEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.EVENT_OPTS_TOG, 1);
                userfitConstraint2 = (AutofitConstraintEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.EVENT_OPTS_TOG, 2);
                double tempDouble;
                // double.TryParse sets tempDouble to 0 when the text does not parse, so an empty
                // or non-numeric offset or angle becomes 0.0.
                double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.UCON_DIST_TEXT, 1), out tempDouble);
                offset1 = tempDouble;
                double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.UCON_DIST_TEXT, 2), out tempDouble);
                offset2 = tempDouble;
                double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.UCON_DIST_TEXT, 3), out tempDouble);
                offset3 = tempDouble;
                double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.UCON_ANGLE_TEXT, 1), out tempDouble);
                angleOffset1 = tempDouble;
                double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.UCON_ANGLE_TEXT, 2), out tempDouble);
                angleOffset2 = tempDouble;
                double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.UCON_ANGLE_TEXT, 3), out tempDouble);
                angleOffset3 = tempDouble;


                // The list is rebuilt from scratch by reading slots upward from 1, and reading
                // stops at the first slot whose name is blank after trimming. For example, names
                // "PLN1", "CIR1" and "" in slots 1 to 3 give two entries and leave k at 2, and any
                // name after the blank slot is never read.
                featureList.Clear();
                bool moreItems = true;
                int k = 0;
                while (moreItems)
                {
                    string tempString = cmd.GetText(ENUM_FIELD_TYPES.LD_STR_TEXT, k + 1);
                    if (string.IsNullOrEmpty(tempString.Trim()))
                    {
                        moreItems = false;
                    }
                    else
                    {
                        double weight = 0.0;
                        // A weight that does not parse stays 0.0, and each toggle counts as true
                        // only when it equals ON, so any other value reads as false.
                        double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.ALIGN_TNUM_TEXT, k + 1), out weight);
                        bool itemUsed = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.USE_ITEM_TOG, k + 1) == (int)Enum.ONOFF.ON;
                        bool useX = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.ALIGN_IJK_ARM_X, k + 1) == (int)Enum.ONOFF.ON;
                        bool useY = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.ALIGN_IJK_ARM_Y, k + 1) == (int)Enum.ONOFF.ON;
                        bool useZ = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.ALIGN_IJK_ARM_Z, k + 1) == (int)Enum.ONOFF.ON;

                        BestfitAlignFeature tempItem = new BestfitAlignFeature();
                        tempItem.FeatureID = tempString;
                        tempItem.Weight = weight;
                        tempItem.ItemUsed = itemUsed;
                        tempItem.UseX = useX;
                        tempItem.UseY = useY;
                        tempItem.UseZ = useZ;
                        featureList.Add(tempItem);
                        k++;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Updates PC-DMIS command properties using corresponding class member values.
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.ALIGNOBJ)
            {
                return false;
            }
            // The base writes its common settings first, and the user-fit fields are written only
            // when that write succeeds.
            if (base.ToPcdmisCommand(ref cmd) == true)
            {
                // Values go back into the same slots FromPcdmisCommand reads them from. Numbers
                // are written with ToString and read with TryParse, both in the current culture.
                cmd.SetToggleString((int)userfitConstraint1, ENUM_FIELD_TYPES.EVENT_OPTS_TOG, 1);
                cmd.SetToggleString((int)userfitConstraint2, ENUM_FIELD_TYPES.EVENT_OPTS_TOG, 2);
                cmd.PutText(offset1.ToString(), ENUM_FIELD_TYPES.UCON_DIST_TEXT, 1);
                cmd.PutText(offset2.ToString(), ENUM_FIELD_TYPES.UCON_DIST_TEXT, 2);
                cmd.PutText(offset3.ToString(), ENUM_FIELD_TYPES.UCON_DIST_TEXT, 3);
                cmd.PutText(angleOffset1.ToString(), ENUM_FIELD_TYPES.UCON_ANGLE_TEXT, 1);
                cmd.PutText(angleOffset2.ToString(), ENUM_FIELD_TYPES.UCON_ANGLE_TEXT, 2);
                cmd.PutText(angleOffset3.ToString(), ENUM_FIELD_TYPES.UCON_ANGLE_TEXT, 3);

                // Entry i is written to slot i + 1. The stored FeatureID is passed through
                // GetCommandNameByCommandId before it is written as the name, while the read path
                // stores the name text exactly as read.
                for (int i = 0; i < featureList.Count; i++)
                {
                    BestfitAlignFeature tempItem = featureList[i];
                    string tempString = GetCommandNameByCommandId(tempItem.FeatureID);
                    cmd.PutText(tempString, ENUM_FIELD_TYPES.LD_STR_TEXT, i + 1);
                    cmd.PutText(tempItem.Weight.ToString(), ENUM_FIELD_TYPES.ALIGN_TNUM_TEXT, i + 1);
                    // Each boolean becomes an ON or OFF toggle value, the inverse of the ON
                    // comparison on the read path.
                    cmd.SetToggleString(tempItem.ItemUsed == true ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.USE_ITEM_TOG, i + 1);
                    cmd.SetToggleString(tempItem.UseX == true ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.ALIGN_IJK_ARM_X, i + 1);
                    cmd.SetToggleString(tempItem.UseY == true ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.ALIGN_IJK_ARM_Y, i + 1);
                    cmd.SetToggleString(tempItem.UseZ == true ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.ALIGN_IJK_ARM_Z, i + 1);
                }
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
            // The part program is stored on the object first, then a new ALIGNOBJ command is added
            // to it and filled through ToPcdmisCommand.
            PartProgram = partProgram;
            Command cmd = partProgram.Commands.Add(OBTYPE.ALIGNOBJ, true);
            ToPcdmisCommand(ref cmd);

            return cmd;
        }

        /// <summary>
        /// The ID map is stored on the object before the call is passed on, so it is already set
        /// when ToPcdmisCommand runs.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram, Dictionary<String,Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;

            return CreateCommand(partProgram);
        }


        /// <summary>
        /// Clone goes through the copy constructor, so the feature list is rebuilt from cloned
        /// entries.
        /// </summary>
        public override object Clone()
        {
            return new AlignByBestfitUser(this);
        }

        /// <summary>
        /// Only equality is reported: the result is 0 when the base comparison is 0 and every
        /// user-fit field matches, and -1 otherwise, so it gives no ordering. Doubles match when
        /// they differ by less than the inherited epsilon. Features are compared pairwise in list
        /// order, so the same features in a different order do not match.
        /// </summary>
        public override int CompareTo(Object obj)
        {
            if (obj is AlignByBestfitUser)
            {
                int retVal = base.CompareTo(obj);
                if (retVal == 0)
                {
                    AlignByBestfitUser thisBestfitAlignUser = obj as AlignByBestfitUser;
                    if (userfitConstraint1 != thisBestfitAlignUser.UserfitConstraint1) return -1;
                    if (userfitConstraint2 != thisBestfitAlignUser.UserfitConstraint2) return -1;
                    if (Math.Abs(offset1 - thisBestfitAlignUser.Offset1) >= epsilon) return -1;
                    if (Math.Abs(offset2 - thisBestfitAlignUser.Offset2) >= epsilon) return -1;
                    if (Math.Abs(offset3 - thisBestfitAlignUser.Offset3) >= epsilon) return -1;
                    if (Math.Abs(angleOffset1 - thisBestfitAlignUser.AngleOffset1) >= epsilon) return -1;
                    if (Math.Abs(angleOffset2 - thisBestfitAlignUser.AngleOffset2) >= epsilon) return -1;
                    if (Math.Abs(angleOffset3 - thisBestfitAlignUser.AngleOffset3) >= epsilon) return -1;
                    if (featureList.Count != thisBestfitAlignUser.FeatureList.Count) return -1;
                    for (int i = 0; i < featureList.Count; i++)
                    {
                        if (featureList[i].CompareTo(thisBestfitAlignUser.FeatureList[i]) != 0)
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
            else
            {
                return -1;
            }
        }
    }

}
