/*
 * Keeps the hits of a measured PC-DMIS feature as a list and moves them between the list and the
 * feature. FromPcdmisCommand rebuilds the list from the feature's theoretical and actual hit data.
 * ToPcdmisCommand first makes the feature's hit commands match the list length, then writes each
 * hit and the new count. The private helpers find the hit commands that follow the feature and add
 * or remove them.
 */
using PCDLRN;
using PcDmisDispatcher.Interfaces;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.Features
{
    public class BasicHits : List<IHitPoint>, IPCDCommandConvertable, IPCDCommandCreatable, ICloneable, IComparable
    {
        public object Clone()
        {
            BasicHits ret = new BasicHits();
            for (int i = 0; i < this.Count; i++)
            {
                // Every item must be a BasicHit for this cast. The copy holds clones, not shared
                // hits.
                ret.Add((BasicHit)((BasicHit)this[i]).Clone());
            }
            return ret;
        }
        /// <summary>
        /// Compares only the count and, per index, the measured and theoretical points. Learn mode
        /// and use-theo are not considered, and any difference gives -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (!(obj is BasicHits))
            {
                return -1;
            }
            BasicHits hits = obj as BasicHits;
            if (this.Count != hits.Count)
            {
                return -1;
            }
            for (int i = 0; i < this.Count; i++)
            {
                if (((VectorPoint)this[i].MeasHit).CompareTo((VectorPoint)hits[i].MeasHit) != 0 || ((VectorPoint)this[i].TheoHit).CompareTo((VectorPoint)hits[i].TheoHit) != 0)
                {
                    return -1;
                }
            }
            return 0;
        }

        #region IPCDCommandConvertable
        public bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.IsMeasuredFeature == false)
            {
                return false;
            }
            // The list is emptied before reading, so a failure partway through the loop leaves
            // only the hits read so far.
            this.Clear();
            FeatCmd feature = cmd.FeatureCommand;

            int hitsCount = Convert.ToInt32(cmd.GetText(ENUM_FIELD_TYPES.FLD_NHITS, 0));

            // Hit indexes in the feature are 1-based, running from 1 to the FLD_NHITS count. Both
            // data sets are read in datum coordinates.
            for (int i = 1; i <= hitsCount; i++)
            {
                PointData hit = null;
                hit = feature.GetHit(i, FHITDATA_TYPES.DATA_POINT, FDATA_DATASET.DATA_ACTUAL, FDATA_COORDSYS.FCOORD_DATUM);
                VectorPoint meas = new VectorPoint(new Point(hit.X, hit.Y, hit.Z), new Vector(hit.I, hit.J, hit.K));

                hit = feature.GetHit(i, FHITDATA_TYPES.DATA_POINT, FDATA_DATASET.DATA_THEORETICAL, FDATA_COORDSYS.FCOORD_DATUM);
                VectorPoint theo = new VectorPoint(new Point(hit.X, hit.Y, hit.Z), new Vector(hit.I, hit.J, hit.K));

                Add(new BasicHit(theo, meas));
            }
            return true;
        }

        public bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.IsMeasuredFeature == false)
            {
                return false;
            }

            FeatCmd feature = cmd.FeatureCommand;
            int hitsCount = Convert.ToInt32(cmd.GetText(ENUM_FIELD_TYPES.FLD_NHITS, 0));

            // Runs before the loop so the feature has a hit command for each list item. For
            // example, with 3 feature hits and 5 list items, two default hit commands are added
            // first.
            this.alignFeatureHits(hitsCount, cmd);
            // List index i - 1 maps to feature hit i. Orientation and point are set separately for
            // the theoretical and actual data sets.
            for (int i = 1; i <= this.Count; i++)
            {
                feature.SetHit(i, FHITDATA_TYPES.DATA_ORIENTATION, FDATA_DATASET.DATA_THEORETICAL, this[i - 1].TheoHit.Vector.I, this[i - 1].TheoHit.Vector.J, this[i - 1].TheoHit.Vector.K);
                feature.SetHit(i, FHITDATA_TYPES.DATA_POINT, FDATA_DATASET.DATA_THEORETICAL, this[i - 1].TheoHit.Point.X, this[i - 1].TheoHit.Point.Y, this[i - 1].TheoHit.Point.Z);
                feature.SetHit(i, FHITDATA_TYPES.DATA_ORIENTATION, FDATA_DATASET.DATA_ACTUAL, this[i - 1].MeasHit.Vector.I, this[i - 1].MeasHit.Vector.J, this[i - 1].MeasHit.Vector.K);
                feature.SetHit(i, FHITDATA_TYPES.DATA_POINT, FDATA_DATASET.DATA_ACTUAL, this[i - 1].MeasHit.Point.X, this[i - 1].MeasHit.Point.Y, this[i - 1].MeasHit.Point.Z);
            }
            // The count written is the list length, which replaces the original value read above.
            cmd.PutText(this.Count.ToString(), ENUM_FIELD_TYPES.FLD_NHITS, 0);
            return true;
        }
        public PCDLRN.Command CreateCommand(PartProgram partProgram)
        {
            // Each hit creates its own command and no single command stands for the list, so null
            // is returned.
            for (int i = 0; i < this.Count; i++)
            {
                (this[i] as BasicHit).CreateCommand(partProgram);
            }
            return null;
        }
        #endregion

        #region Local Methods
        /// <summary>
        /// Scans every command of measuredFeature.Parent.Parent in order and skips up to and
        /// including the measured feature with the same ID. It then collects the commands after it
        /// until the first END_CMD, which is not included. It returns null for a command that is
        /// not a measured feature.
        /// </summary>
        private List<PCDLRN.Command> getFeatureHits(Command measuredFeature)
        {
            if (!measuredFeature.IsMeasuredFeature)
            {
                return null;
            }
            List<Command> commandsInMeasuredFeature = new List<Command>();
            bool featureIsFound = false;
            for (int commandIndex = 1; commandIndex <= measuredFeature.Parent.Parent.Commands.Count; commandIndex++)
            {
                Command cmd = measuredFeature.Parent.Parent.Commands.Item(commandIndex);
                if (!featureIsFound)
                {
                    featureIsFound = cmd.IsMeasuredFeature && cmd.ID == measuredFeature.ID;
                    continue;
                }
                if (featureIsFound && cmd.Type == OBTYPE.END_CMD)
                {
                    break;
                }
                if (featureIsFound && cmd.Type != OBTYPE.END_CMD)
                {
                    commandsInMeasuredFeature.Add(cmd);
                }
            }
            return commandsInMeasuredFeature;
        }
        /// <summary>
        /// Equal counts change nothing. With fewer list items, the first surplus hit commands are
        /// removed; for example, 5 feature hits and 3 items remove featureHits[0] and [1]. With
        /// more items, one default BasicHit command is created in the part program per extra item.
        /// </summary>
        private void alignFeatureHits(int origianlHitCount, Command measuredFeature)
        {
            if (this.Count == origianlHitCount)
            {
                return;
            }
            else if (this.Count < origianlHitCount)
            {
                List<Command> featureHits = getFeatureHits(measuredFeature);
                for (int i = 0; i < origianlHitCount - this.Count; i++)
                {
                    featureHits[i].Remove();
                }
            }
            if (this.Count > origianlHitCount)
            {
                for (int i = 0; i < this.Count - origianlHitCount; i++)
                {
                    BasicHit hit = new BasicHit();
                    hit.CreateCommand(measuredFeature.Parent.Parent);
                }
            }
        }
        #endregion
    }
}
