/*
 * Holds one measured feature: its ID, a unique ID, a coordinate type, and a nominal and a measured
 * point, each with a vector. FromPcdmisCommand fills these from a PC-DMIS command by reading the
 * actual dataset first and then the theoretical one. ToPcdmisCommand writes them back: first the
 * base element state, then the ID, a fixed base flag and the coordinate system, then the points
 * into either Cartesian or polar fields. The copy constructor and Clone copy the points through
 * VectorPoint.Clone. CompareTo reports only equal or not equal, and CompareWithPatternTo checks
 * whether two nominal positions are apart by a given offset.
 */
using Core.Utility;
using PCDLRN;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Interfaces;
using System;
using static CruiserScript.Constants.CruiserConstants;

namespace PcDmisDispatcher.Features
{
    /// <summary>
    /// Feature with ID, UID, coordinate type, and nominal and measured points with vectors.
    /// </summary>
    public class Feature : Element, IFeature
    {
        #region Constants
        /// <summary>
        /// Backing fields for the ID and UID overrides. Both start empty, and initialize sets them
        /// to empty again.
        /// </summary>
        private string id = string.Empty;
        private string uid = string.Empty;
        #endregion

        #region IFeature Members

        /// <summary>
        /// The ID is kept here rather than in Element. FromPcdmisCommand takes it from the command,
        /// and ToPcdmisCommand can replace it with the command's ID.
        /// </summary>
        public override string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Holds the concatenated unique-ID text built in FromPcdmisCommand. ToPcdmisCommand never
        /// writes it back to the command.
        /// </summary>
        public override string UID
        {
            get { return uid; }
            set { uid = value; }
        }

        /// <summary>
        /// Decides which set of fields ToPcdmisCommand writes the points into, and is the only
        /// value that picks the polar branch.
        /// </summary>
        public CoordinateTypeEnum CoordinateType
        {
            get { return coordinateType; }
            set { coordinateType = value; }
        }

        /// <summary>
        /// A null nominal point makes ToPcdmisCommand stop right after the coordinate system is
        /// written.
        /// </summary>
        public IVectorPoint TheoPoint
        {
            get { return theoPoint; }
            set { theoPoint = value; }
        }

        public IVectorPoint MeasPoint
        {
            get { return measPoint; }
            set { measPoint = value; }
        }

        #endregion

        #region Local Members

        /// <summary>
        /// Cartesian is the default, so a feature that is never read from a command writes
        /// Cartesian fields.
        /// </summary>
        private CoordinateTypeEnum coordinateType = CoordinateTypeEnum.CARTESIAN;
        private IVectorPoint theoPoint;
        private IVectorPoint measPoint;

        #endregion

        #region Construction & Destruction
        /// <summary>
        /// The points are non-null after construction because initialize gives each one a fresh
        /// VectorPoint.
        /// </summary>
        public Feature()
        {
            this.initialize();
        }
        /// <summary>
        /// The ID is assigned after initialize because initialize clears it.
        /// </summary>
        public Feature(string id)
        {
            this.initialize();
            this.id = id;
        }
        /// <summary>
        /// Copy constructor: points are cloned only when present, and defaults stay otherwise. Both
        /// must be VectorPoint or the cast throws.
        /// </summary>
        public Feature(Feature feature)
        {
            // Running initialize first means a source with null points still leaves this copy with
            // default, non-null points.
            this.initialize();
            this.ID = feature.ID;
            this.UID = feature.UID;
            this.CoordinateType = feature.CoordinateType;
            if (feature.TheoPoint != null)
            {
                this.theoPoint = (VectorPoint)((VectorPoint)feature.TheoPoint).Clone();
            }
            if (feature.MeasPoint != null)
            {
                this.measPoint = (VectorPoint)((VectorPoint)feature.MeasPoint).Clone();
            }
        }
        #endregion

        #region Local Method
        /// <summary>
        /// Each call creates new VectorPoint instances, so a feature never shares point objects
        /// with another feature through this method.
        /// </summary>
        private void initialize()
        {
            this.id = "";
            this.uid = "";
            this.theoPoint = new VectorPoint();
            this.measPoint = new VectorPoint();
        }
        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            // The default points created here are replaced right away by the clones below.
            Feature feature = new Feature();
            feature.ID = this.id;
            feature.UID = this.uid;
            feature.CoordinateType = this.coordinateType;
            // Unlike the copy constructor, this clone casts the points without a null check.
            feature.MeasPoint = (VectorPoint)((VectorPoint)this.measPoint).Clone();
            feature.TheoPoint = (VectorPoint)((VectorPoint)this.theoPoint).Clone();
            return feature;
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// Returns only 0 or -1, so it tells equality and not order. The UID is not part of the
        /// test, and any object that is not a Feature gives -1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is Feature)
            {
                Feature feature = obj as Feature;
                // IDs are compared ignoring case. A null point on this side skips that point's
                // check, but a null on the other side does not.
                if (string.Compare(this.id, feature.ID, true) != 0 || this.coordinateType != feature.coordinateType || (this.theoPoint != null && ((VectorPoint)this.theoPoint).CompareTo(feature.TheoPoint) != 0) || (this.measPoint != null && ((VectorPoint)this.measPoint).CompareTo(feature.MeasPoint) != 0))
                {
                    return -1;
                }
                return 0;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Only the nominal positions are compared. Example: other X 10.005, this X 0, offset 10
        /// gives 0.005, which is within epsilon on that axis.
        /// </summary>
        public virtual int CompareWithPatternTo(object obj, double offsetX, double offsetY, double offsetZ)
        {
            // A non-Feature argument throws NotSupportedException here, whereas CompareTo returns
            // -1 for one.
            if (obj is Feature)
            {
                Feature feature = obj as Feature;
                // Each axis is tested on its own against epsilon from CruiserConstants. A single
                // axis out of range gives -1, even when the other two match exactly.
                if (Math.Abs(feature.TheoPoint.Point.X - this.TheoPoint.Point.X - offsetX) > epsilon || Math.Abs(feature.TheoPoint.Point.Y - this.TheoPoint.Point.Y - offsetY) > epsilon || Math.Abs(feature.TheoPoint.Point.Z - this.TheoPoint.Point.Z - offsetZ) > epsilon)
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

        #region IPCDCommandConvertable Members

        /// <summary>
        /// Any failure returns false, but fields assigned before the failure keep their new values.
        /// For example, a failed theoretical read leaves ID, UID, CoordinateType and MeasPoint
        /// already replaced.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            try
            {
                // Points and vectors are read through the feature interface; ID, unique ID and
                // coordinate-system text come from the command itself.
                FeatCmd feature = cmd.FeatureCommand;
                ID = cmd.ID;
                int lhs_uid = 0, rhs_uid = 0;
                cmd.GetUniqueID(ref lhs_uid, ref rhs_uid);
                // The two parts are joined as decimal text with no separator, e.g. 12 and 345 give
                // "12345".
                UID = lhs_uid.ToString() + rhs_uid.ToString();

                string coordinateSystemText = cmd.GetText(ENUM_FIELD_TYPES.FLD_FEAT_COORD_SYS, 0);

                // Only the exact text "POLAR" selects polar; any other value reads as Cartesian.
                CoordinateType = coordinateSystemText.Equals("POLAR") ? CoordinateTypeEnum.POLAR : CoordinateTypeEnum.CARTESIAN;
                // The same six locals are reused for both datasets, and each successful Get call
                // overwrites them.
                double x = 0, y = 0, z = 0, i = 0, j = 0, k = 0;
                // Point and vector must both read; otherwise the thrown exception turns into a
                // false return.
                if (feature.GetPoint(FPOINT_TYPES.DATA_POINT, FDATA_DATASET.DATA_ACTUAL, ref x, ref y, ref z) && feature.GetVector(FVECTOR_TYPES.DATA_ORIENTATION, FDATA_DATASET.DATA_ACTUAL, ref i, ref j, ref k))
                {
                    MeasPoint = new VectorPoint(x, y, z, i, j, k);
                }
                else
                {
                    throw new Exception("Failed to read PC-DMIS command");
                }
                // The theoretical read runs only after the actual point and vector have been
                // stored.
                if (feature.GetPoint(FPOINT_TYPES.DATA_POINT, FDATA_DATASET.DATA_THEORETICAL, ref x, ref y, ref z) && feature.GetVector(FVECTOR_TYPES.DATA_ORIENTATION, FDATA_DATASET.DATA_THEORETICAL, ref i, ref j, ref k))
                {
                    TheoPoint = new VectorPoint(x, y, z, i, j, k);
                }
                else
                {
                    throw new Exception("Failed to read PC-DMIS command");
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false on any exception, and fields already written to the command stay written.
        /// </summary>
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            try
            {
                // Marked state is written first, so it is applied even if a later field fails.
                base.ToPcdmisCommand(ref cmd);
                // A blank ID keeps the command's ID and copies it back into this feature.
                if (!String.IsNullOrEmpty(ID) && !String.IsNullOrWhiteSpace(ID))
                {
                    cmd.ID = ID;
                }
                else
                {
                    ID = cmd.ID;
                }

                // The base flag is always written as "NO", at index 1, whereas the other fields
                // here use index 0.
                cmd.PutText("NO", ENUM_FIELD_TYPES.FLD_FEAT_USE_BASE, 1);
                cmd.PutText(CoordinateType == CoordinateTypeEnum.POLAR ? "POLAR" : "CARTESIAN", ENUM_FIELD_TYPES.FLD_FEAT_COORD_SYS, 0);

                // With no nominal point, only the ID, base flag and coordinate system are written.
                if (TheoPoint == null)
                {
                    return true;
                }
                // Numbers go in as text through double.ToString(), so the current culture decides
                // the decimal separator.
                if (CoordinateType == CoordinateTypeEnum.CARTESIAN)
                {
                    cmd.PutText(TheoPoint.Vector.I.ToString(), ENUM_FIELD_TYPES.FLD_VECTOR_I, 0);
                    cmd.PutText(TheoPoint.Vector.J.ToString(), ENUM_FIELD_TYPES.FLD_VECTOR_J, 0);
                    cmd.PutText(TheoPoint.Vector.K.ToString(), ENUM_FIELD_TYPES.FLD_VECTOR_K, 0);
                    cmd.PutText(TheoPoint.Point.X.ToString(), ENUM_FIELD_TYPES.FLD_X, 0);
                    cmd.PutText(TheoPoint.Point.Y.ToString(), ENUM_FIELD_TYPES.FLD_Y, 0);
                    cmd.PutText(TheoPoint.Point.Z.ToString(), ENUM_FIELD_TYPES.FLD_Z, 0);
                    cmd.PutText(MeasPoint.Vector.I.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_VECTOR_I, 0);
                    cmd.PutText(MeasPoint.Vector.J.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_VECTOR_J, 0);
                    cmd.PutText(MeasPoint.Vector.K.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_VECTOR_K, 0);
                    cmd.PutText(MeasPoint.Point.X.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_X, 0);
                    cmd.PutText(MeasPoint.Point.Y.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_Y, 0);
                    cmd.PutText(MeasPoint.Point.Z.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_Z, 0);
                }
                else
                {
                    // The polar branch writes the stored values without any conversion: vectors
                    // first, then the nominal coordinates into the THEO fields, then the measured
                    // X and Y into the R and theta fields.
                    cmd.PutText(TheoPoint.Vector.I.ToString(), ENUM_FIELD_TYPES.FLD_VECTOR_I, 0);
                    cmd.PutText(TheoPoint.Vector.J.ToString(), ENUM_FIELD_TYPES.FLD_VECTOR_J, 0);
                    cmd.PutText(TheoPoint.Vector.K.ToString(), ENUM_FIELD_TYPES.FLD_VECTOR_K, 0);
                    cmd.PutText(MeasPoint.Vector.I.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_VECTOR_I, 0);
                    cmd.PutText(MeasPoint.Vector.J.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_VECTOR_J, 0);
                    cmd.PutText(MeasPoint.Vector.K.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_VECTOR_K, 0);
                    cmd.PutText(TheoPoint.Point.X.ToString(), ENUM_FIELD_TYPES.FLD_THEO_X, 0);
                    cmd.PutText(TheoPoint.Point.Y.ToString(), ENUM_FIELD_TYPES.FLD_THEO_Y, 0);
                    cmd.PutText(TheoPoint.Point.Z.ToString(), ENUM_FIELD_TYPES.FLD_THEO_Z, 0);
                    cmd.PutText(MeasPoint.Point.X.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_R, 0);
                    cmd.PutText(MeasPoint.Point.Y.ToString(), ENUM_FIELD_TYPES.FLD_ACTUAL_THETA, 0);
                    cmd.PutText(MeasPoint.Point.Z.ToString(), ENUM_FIELD_TYPES.FLD_CARTESIAN_K, 0);
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
