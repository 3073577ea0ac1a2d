/*
 * Maps a PC-DMIS vector point command to and from an AutoFeature subclass that adds an update
 * vector. FromPcdmisCommand checks the command type and lets the base class read its fields. It
 * then parses the I, J, K update components and hands the command to the selected strategy.
 * ToPcdmisCommand writes in the same order, and CreateCommand adds a new command to a part program
 * and fills it through ToPcdmisCommand.
 */
using System;
using System.Collections.Generic;
using PcDmisDispatcher.Interfaces;
using PCDLRN;
using CommonResources;
using PcDmisDispatcher.Enum;
using static CruiserScript.Constants.CruiserConstants;

namespace PcDmisDispatcher.Features
{
    public class AutoVectorPoint : AutoFeature
    {
        public IVector UpdateVector
        {
            get { return updateVector; }
            set { updateVector = value; }
        }
        /// <summary>
        /// Holds the I, J, K update components. Every constructor assigns it, so the convert and
        /// compare methods dereference it without a null check.
        /// </summary>
        private IVector updateVector;

        /// <summary>
        /// A new single-item list is built on each read, so a caller that changes it does not
        /// affect later reads.
        /// </summary>
        public override List<OBTYPE> SupportedCommandTypes
        {
            get
            {
                return new List<OBTYPE> { OBTYPE.VECTOR_POINT };
            }
        }

        public AutoVectorPoint()
        {
            updateVector = new Vector();
        }
        /// <summary>
        /// The vector must exist before FromPcdmisCommand runs, because that method writes into its
        /// components rather than replacing it. A false result from the conversion is ignored here.
        /// </summary>
        public AutoVectorPoint(Command cmd)
        {
            updateVector = new Vector();
            FromPcdmisCommand(cmd);
        }
        public AutoVectorPoint(AutoVectorPoint inputVectorPoint) : base(inputVectorPoint)
        {
            // The source's update vector must be a concrete Vector for this cast and Clone call to
            // work.
            this.UpdateVector = (inputVectorPoint.UpdateVector as Vector).Clone() as Vector;
        }
        #region IPCDCommandConvertable
        public override bool FromPcdmisCommand(Command cmdPcdmis)
        {
            if (cmdPcdmis.Type != OBTYPE.VECTOR_POINT)
            {
                return false;
            }

            try
            {
                if (!base.FromPcdmisCommand(cmdPcdmis))
                {
                    return false;
                }
                // Each component is read as text and parsed. A parse failure lands in the catch
                // and returns false, and any component already parsed keeps its new value.
                UpdateVector.I = Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.FLD_UPDATE_VECTOR_I, 0));
                UpdateVector.J = Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.FLD_UPDATE_VECTOR_J, 0));
                UpdateVector.K = Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.FLD_UPDATE_VECTOR_K, 0));
                SelectedStrategy?.FromPcdmisCommand(cmdPcdmis);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmdPcdmis)
        {
            try
            {
                // The update vector and strategy fields are written only when the base class
                // reports success. The method returns false only when an exception is thrown.
                if (base.ToPcdmisCommand(ref cmdPcdmis))
                {
                    cmdPcdmis.PutText(UpdateVector.I.ToString(), ENUM_FIELD_TYPES.FLD_UPDATE_VECTOR_I, 0);
                    cmdPcdmis.PutText(UpdateVector.J.ToString(), ENUM_FIELD_TYPES.FLD_UPDATE_VECTOR_J, 0);
                    cmdPcdmis.PutText(UpdateVector.K.ToString(), ENUM_FIELD_TYPES.FLD_UPDATE_VECTOR_K, 0);
                    SelectedStrategy?.ToPcdmisCommand(ref cmdPcdmis);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Acts as an equality test: it returns 0 only when the base fields and the update vectors
        /// both match, -1 for any difference or a non-AutoVectorPoint argument, and never a
        /// positive value.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (!(obj is AutoVectorPoint))
            {
                return -1;
            }

            AutoVectorPoint autoVectorPoint = obj as AutoVectorPoint;

            if (base.CompareTo(obj as AutoFeature) != 0 || (this.updateVector as Vector).CompareTo(autoVectorPoint.UpdateVector) != 0)
            {
                return -1;
            }
            return 0;
        }

        public override int CompareWithPatternTo(object obj, double x, double y, double z)
        {
            // updateWithOffset is applied to this object with the given offsets before the
            // comparison runs.
            updateWithOffset(x, y, z);
            return CompareTo(obj);
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            int type = (int)OBTYPE.VECTOR_POINT;
            // The VECTOR_POINT value is passed to Commands.Add negated; for example, a value n is
            // sent as -n.
            type *= -1;

            Command vectorPointCommand = partProgram.Commands.Add((OBTYPE)type, true);
            if (vectorPointCommand != null)
            {
                ToPcdmisCommand(ref vectorPointCommand);
                return vectorPointCommand;
            }
            return null;
        }
        /// <summary>
        /// The map is kept on this object, where GetCommandNameByCommandId reads it, before the
        /// command is created.
        /// </summary>
        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return this.CreateCommand(_partProgram);
        }

        public override object Clone()
        {
            return new AutoVectorPoint(this);
        }
    }
}
