/*
 * Holds one hit as a theoretical and a measured point, each with a direction vector, plus a learn
 * mode and a use-theo flag. The hit can be written to a PC-DMIS hit command and can create that
 * command in a part program. It cannot be read back from a command. Cloning and comparison cover
 * all four values.
 */
using PCDLRN;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Interfaces;
using System;
using static CruiserScript.Constants.CruiserConstants;

namespace PcDmisDispatcher.Features
{
    public class BasicHit : IHitPoint, ICloneable, IComparable, IPCDCommandConvertable, IPCDCommandCreatable
    {
        #region Properties
        public IVectorPoint TheoHit
        {
            get { return theoHit; }
            set { theoHit = value; }
        }

        public IVectorPoint MeasHit
        {
            get { return measHit; }
            set { measHit = value; }
        }

        public LearnModeEnum LearnMode
        {
            get { return learnMode; }
            set { learnMode = value; }
        }

        public bool UseTheo
        {
            get { return useTheo; }
            set { useTheo = value; }
        }
        #endregion

        #region Local Members
        /// <summary>
        /// Both points are typed as IVectorPoint, but Clone, CompareTo and the cloning constructors
        /// cast them to VectorPoint, so only VectorPoint instances work there.
        /// </summary>
        private IVectorPoint theoHit;
        private IVectorPoint measHit;
        private LearnModeEnum learnMode = LearnModeEnum.NORMAL;
        private bool useTheo = true;
        #endregion

        #region Construction & Destruction
        public BasicHit()
        {
            theoHit = new VectorPoint();
            measHit = new VectorPoint();
            learnMode = LearnModeEnum.NORMAL;
            useTheo = true;
        }
        /// <summary>
        /// learnMode and useTheo keep their field initializers here, NORMAL and true.
        /// </summary>
        public BasicHit(double theoX, double theoY, double theoZ, double theoI, double theoJ, double theoK, double measX, double measY, double measZ, double measI, double measJ, double measK)
        {
            theoHit = new VectorPoint(theoX, theoY, theoZ, theoI, theoJ, theoK);
            measHit = new VectorPoint(measX, measY, measZ, measI, measJ, measK);
        }
        public BasicHit(double theoX, double theoY, double theoZ, double theoI, double theoJ, double theoK, double measX, double measY, double measZ, double measI, double measJ, double measK, LearnModeEnum learnMode, bool useTheo)
        {
            theoHit = new VectorPoint(theoX, theoY, theoZ, theoI, theoJ, theoK);
            measHit = new VectorPoint(measX, measY, measZ, measI, measJ, measK);
            this.learnMode = learnMode;
            this.useTheo = useTheo;
        }
        /// <summary>
        /// The inputs are cloned, so later changes to the caller's points do not reach this hit.
        /// Learn mode and use-theo keep their defaults.
        /// </summary>
        public BasicHit(VectorPoint theoHit, VectorPoint measHit)
        {
            this.theoHit = (VectorPoint)theoHit.Clone();
            this.measHit = (VectorPoint)measHit.Clone();
        }
        public BasicHit(VectorPoint theoHit, VectorPoint measHit, LearnModeEnum learnMode, bool useTheo)
        {
            this.theoHit = (VectorPoint)theoHit.Clone();
            this.measHit = (VectorPoint)measHit.Clone();
            this.learnMode = learnMode;
            this.useTheo = useTheo;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The two points, learn mode and the use-theo flag are all passed on.
        /// </summary>
        public object Clone()
        {
            return new BasicHit((VectorPoint)((VectorPoint)theoHit).Clone(), (VectorPoint)((VectorPoint)measHit).Clone(), learnMode, useTheo);
        }
        /// <summary>
        /// Returns 0 only when learn mode, use-theo and both points match, and -1 otherwise. Any
        /// argument that is not a BasicHit, including null, throws NotSupportedException instead of
        /// returning -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is BasicHit)
            {
                BasicHit hit = obj as BasicHit;
                if (learnMode != hit.learnMode || useTheo != hit.UseTheo || ((VectorPoint)theoHit).CompareTo(hit.TheoHit) != 0 || ((VectorPoint)measHit).CompareTo(hit.MeasHit) != 0)
                {
                    return -1;
                }
                return 0;
            }
            else
            {
                throw new NotSupportedException();
            }
        }
        #endregion

        #region IPCDCommandConvertable
        /// <summary>
        /// Always throws NotSupportedException; BasicHits builds its hits from feature hit data
        /// rather than through this method.
        /// </summary>
        public bool FromPcdmisCommand(Command cmd)
        {
            throw new NotSupportedException();
        }

        public bool ToPcdmisCommand(ref Command cmd)
        {
            try
            {
                // Theoretical values go to the plain vector and XYZ fields and measured values to
                // the ACTUAL fields, all at index 0. If a PutText throws, the fields written
                // before it keep their new text and false is returned.
                cmd.PutText(TheoHit.Vector.I.ToString(), ENUM_FIELD_TYPES.FLD_VECTOR_I, 0);
                cmd.PutText(TheoHit.Vector.J.ToString(), ENUM_FIELD_TYPES.FLD_VECTOR_J, 0);
                cmd.PutText(TheoHit.Vector.K.ToString(), ENUM_FIELD_TYPES.FLD_VECTOR_K, 0);
                cmd.PutText(TheoHit.Point.X.ToString(), ENUM_FIELD_TYPES.FLD_X, 0);
                cmd.PutText(TheoHit.Point.Y.ToString(), ENUM_FIELD_TYPES.FLD_Y, 0);
                cmd.PutText(TheoHit.Point.Z.ToString(), ENUM_FIELD_TYPES.FLD_Z, 0);
                cmd.PutText(MeasHit.Vector.I.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_VECTOR_I, 0);
                cmd.PutText(MeasHit.Vector.J.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_VECTOR_J, 0);
                cmd.PutText(MeasHit.Vector.K.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_VECTOR_K, 0);
                cmd.PutText(MeasHit.Point.X.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_X, 0);
                cmd.PutText(MeasHit.Point.Y.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_Y, 0);
                cmd.PutText(MeasHit.Point.Z.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_Z, 0);

                // The learn mode is written as its integer value, and use-theo as ONOFF.ON or
                // ONOFF.OFF.
                cmd.SetToggleString((int)LearnMode, ENUM_FIELD_TYPES.FLD_AUTOPOINT_OFFSET_CASE_OPTION, 0);//added for autopoint support
                cmd.SetToggleString(UseTheo ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.FLD_USE_THEO, 0);//added for autopoint support
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public Command CreateCommand(PartProgram partProgram)
        {
            // The new command is filled only when Add returns one; otherwise null is returned and
            // nothing is written.
            Command ret = partProgram.Commands.Add(OBTYPE.OT_HIT_TRACKER, true);
            if (ret != null)
            {
                ToPcdmisCommand(ref ret);
            }
            return ret;
        }
        #endregion
    }
}
