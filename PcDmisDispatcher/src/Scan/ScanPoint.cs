/*
 * Holds one scan point and copies it to and from a PCDLRN feature command. The point has a nominal
 * hit with a position and a direction, a measured position and a T value. PointIndex chooses which
 * hit of the command is read or written, so it must be set before FromPcdmisCommand or
 * ToPcdmisCommand is called. Clone and the copy constructor both make an independent copy by
 * cloning each hit. CompareTo only tells equal (0) from not equal (-1).
 */
using PcDmisDispatcher.Commands;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Extensions;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Interfaces;
using System;

namespace PcDmisDispatcher.Scan
{
    // Scanpoint is combination of vector point and it's corresponding theoretical projected one
    public class ScanPoint : IScanPoint, IComparable, IPCDCommandConvertable, ICloneable
    {
        #region private members

        private double tValue;
        private int pointIndex;

        #endregion

        #region properties

        /// <summary>
        /// Starts as Vector, and FromPcdmisCommand sets it back to Vector on every read.
        /// </summary>
        public ScanPointHitTypeEnum HitType { get; set; } = ScanPointHitTypeEnum.Vector;

        /// <summary>
        /// Both hits start as fresh VectorPoints, so FromPcdmisCommand can write into their Point
        /// and Vector members without a null check.
        /// </summary>
        public IVectorPoint TheoHit { get; set; } = new VectorPoint();

        public IVectorPoint MeasHit { get; set; } = new VectorPoint();

        public double TValue
        {
            get { return tValue; }
            set { tValue = value; }
        }

        public int PointIndex
        {
            get { return pointIndex; }
            set { pointIndex = value; }
        }

        #endregion

        #region ctor

        public ScanPoint()
        {
        }

        /// <summary>
        /// Both hits must really be VectorPoint instances, or the casts throw InvalidCastException.
        /// Cloning them keeps the copy from sharing hit objects with the source.
        /// </summary>
        public ScanPoint(ScanPoint inputScanPoint)
        {
            HitType = inputScanPoint.HitType;
            TValue = inputScanPoint.TValue;
            PointIndex = inputScanPoint.PointIndex;
            TheoHit = (VectorPoint)((VectorPoint)(inputScanPoint.TheoHit)).Clone();
            MeasHit = (VectorPoint)((VectorPoint)(inputScanPoint.MeasHit)).Clone();
        }

        #endregion

        #region ICompareable   

        /// <summary>
        /// Gives no ordering: any difference returns -1 from both sides. PointIndex and the
        /// measured direction are not compared. TValue is compared with exact double equality, and
        /// null or non-ScanPoint input returns -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is ScanPoint)
            {
                ScanPoint scPoint = obj as ScanPoint;

                if ((scPoint.HitType != HitType) ||
                    (scPoint.TValue != TValue) ||
                    (((VectorPoint)TheoHit).CompareTo(scPoint.TheoHit) != 0) ||
                    (((VectorPoint)MeasHit).CompareTo(scPoint.MeasHit) != 0))
                    return -1;
                else return 0;
            }
            return -1;
        }

        #endregion

        /// <summary>
        /// Returns false only for a null command. When the command has no feature command, the hits
        /// stay as they were, but TValue is still read and true is returned.
        /// </summary>
        public bool FromPcdmisCommand(PCDLRN.Command cmd)
        {
            if (cmd == null)
                return false;

            HitType = ScanPointHitTypeEnum.Vector;

            PCDLRN.FeatCmd fcmd = cmd.FeatureCommand;

            if (fcmd != null)
            {
                PCDLRN.PointData ptData = fcmd.GetHit(pointIndex, PCDLRN.FHITDATA_TYPES.FHIT_POINT, PCDLRN.FDATA_DATASET.FDATA_NOMINAL_ACTUAL, PCDLRN.FDATA_COORDSYS.FDATA_CSYS_1, string.Empty, PCDLRN.ENUM_PLANE_TYPE.XY_PLANE);
                TheoHit.Point.X = ptData.X;
                TheoHit.Point.Y = ptData.Y;
                TheoHit.Point.Z = ptData.Z;

                ptData = fcmd.GetHit(pointIndex, PCDLRN.FHITDATA_TYPES.FHIT_IJK, PCDLRN.FDATA_DATASET.FDATA_NOMINAL_ACTUAL, PCDLRN.FDATA_COORDSYS.FDATA_CSYS_1, string.Empty, PCDLRN.ENUM_PLANE_TYPE.XY_PLANE);
                TheoHit.Vector.I = ptData.X;
                TheoHit.Vector.J = ptData.Y;
                TheoHit.Vector.K = ptData.Z;

                // The measured position comes from the nominal-and-deviation dataset, and the
                // measured direction is not read at all.
                ptData = fcmd.GetHit(pointIndex, PCDLRN.FHITDATA_TYPES.FHIT_POINT, PCDLRN.FDATA_DATASET.FDATA_NOMINAL_AND_DEVIATION, PCDLRN.FDATA_COORDSYS.FDATA_CSYS_1, string.Empty, PCDLRN.ENUM_PLANE_TYPE.XY_PLANE);
                MeasHit.Point.X = ptData.X;
                MeasHit.Point.Y = ptData.Y;
                MeasHit.Point.Z = ptData.Z;
            }

            // TryParse leaves tVal at 0 when the rotary time text does not parse, so bad text
            // gives a T value of 0 instead of an exception.
            double tVal = 0;
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_TIME_rotary, pointIndex), out tVal);
            TValue = tVal;

            return true;
        }

        /// <summary>
        /// Writes only the three hit values at PointIndex; TValue and HitType are not written.
        /// Returns true for any non-null command, even one without a feature command.
        /// </summary>
        public bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {
            if (cmd == null)
                return false;

            PCDLRN.FeatCmd fcmd = cmd.FeatureCommand;

            if (fcmd != null)
            {
                fcmd.SetHit(pointIndex, PCDLRN.FHITDATA_TYPES.FHIT_POINT, PCDLRN.FDATA_DATASET.FDATA_NOMINAL_ACTUAL,
                    TheoHit.Point.X, TheoHit.Point.Y, TheoHit.Point.Z);

                fcmd.SetHit(pointIndex, PCDLRN.FHITDATA_TYPES.FHIT_IJK, PCDLRN.FDATA_DATASET.FDATA_NOMINAL_ACTUAL,
                    TheoHit.Vector.I, TheoHit.Vector.J, TheoHit.Vector.K);

                // The measured point is written with the hit type FHITDATA_BALLCENTER, while reading
                // uses FHIT_POINT.
                fcmd.SetHit(pointIndex, PCDLRN.FHITDATA_TYPES.FHITDATA_BALLCENTER, PCDLRN.FDATA_DATASET.FDATA_NOMINAL_AND_DEVIATION,
                    MeasHit.Point.X, MeasHit.Point.Y, MeasHit.Point.Z);
            }

            return true;
        }

        /// <summary>
        /// Deep copy through the copy constructor, with the same VectorPoint cast requirement.
        /// </summary>
        public object Clone()
        {
            return new ScanPoint(this);
        }
    }
}
