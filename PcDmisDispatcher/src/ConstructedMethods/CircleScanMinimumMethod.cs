/*
 * Maps a set of points, a vector, four angles and a tolerance between this object and a PCDLRN
 * Command. FromPcdmisCommand reads each value as text from a numbered command field, and
 * ToPcdmisCommand writes them back to the same fields, skipping any point or vector that is null.
 * Clone goes through the copy constructor, which clones each point and vector through its own
 * Clone so the copy shares no Features objects with the source. CompareTo returns 0 when all
 * values match within the inherited epsilon and -1 otherwise, so it tells equal from unequal
 * rather than giving an order.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class CircleScanMinimumMethod : BaseMethod
    {
        /// <summary>
        /// Field identifiers passed to Command.GetText and PutText. The X/Y/Z and I/J/K constants
        /// come in threes, one per component of a point or vector, and the rest hold one value
        /// each. Reading and writing use the same constant, which keeps the two directions
        /// symmetric.
        /// </summary>
        private const ENUM_FIELD_TYPES StartXField = (ENUM_FIELD_TYPES)419;
        private const ENUM_FIELD_TYPES StartYField = (ENUM_FIELD_TYPES)420;
        private const ENUM_FIELD_TYPES StartZField = (ENUM_FIELD_TYPES)421;
        private const ENUM_FIELD_TYPES DownIField = (ENUM_FIELD_TYPES)422;
        private const ENUM_FIELD_TYPES DownJField = (ENUM_FIELD_TYPES)423;
        private const ENUM_FIELD_TYPES DownKField = (ENUM_FIELD_TYPES)424;
        private const ENUM_FIELD_TYPES TheoPoint1XField = (ENUM_FIELD_TYPES)565;
        private const ENUM_FIELD_TYPES TheoPoint1YField = (ENUM_FIELD_TYPES)566;
        private const ENUM_FIELD_TYPES TheoPoint1ZField = (ENUM_FIELD_TYPES)567;
        private const ENUM_FIELD_TYPES MeasPoint1XField = (ENUM_FIELD_TYPES)568;
        private const ENUM_FIELD_TYPES MeasPoint1YField = (ENUM_FIELD_TYPES)569;
        private const ENUM_FIELD_TYPES MeasPoint1ZField = (ENUM_FIELD_TYPES)570;
        private const ENUM_FIELD_TYPES TheoPoint2XField = (ENUM_FIELD_TYPES)608;
        private const ENUM_FIELD_TYPES TheoPoint2YField = (ENUM_FIELD_TYPES)609;
        private const ENUM_FIELD_TYPES TheoPoint2ZField = (ENUM_FIELD_TYPES)610;
        private const ENUM_FIELD_TYPES MeasPoint2XField = (ENUM_FIELD_TYPES)611;
        private const ENUM_FIELD_TYPES MeasPoint2YField = (ENUM_FIELD_TYPES)612;
        private const ENUM_FIELD_TYPES MeasPoint2ZField = (ENUM_FIELD_TYPES)613;
        private const ENUM_FIELD_TYPES TheoAngle1Field = (ENUM_FIELD_TYPES)283;
        private const ENUM_FIELD_TYPES TheoAngle2Field = (ENUM_FIELD_TYPES)284;
        private const ENUM_FIELD_TYPES MeasAngle1Field = (ENUM_FIELD_TYPES)623;
        private const ENUM_FIELD_TYPES MeasAngle2Field = (ENUM_FIELD_TYPES)624;
        private const ENUM_FIELD_TYPES ToleranceField = (ENUM_FIELD_TYPES)83;

        /// <summary>
        /// Null until FromPcdmisCommand parses all three coordinates or a caller sets it. While it
        /// is null, it is left out of ToPcdmisCommand and out of the checks in CompareTo; the other
        /// points and the down vector follow the same rule.
        /// </summary>
        private Interfaces.IPoint startPoint = null;
        public Interfaces.IPoint StartPoint
        {
            get { return startPoint; }
            set { startPoint = value; }
        }

        private Interfaces.IVector downVector = null;
        public Interfaces.IVector DownVector
        {
            get { return downVector; }
            set { downVector = value; }
        }

        private Interfaces.IPoint theoPoint1 = null;
        public Interfaces.IPoint TheoPoint1
        {
            get { return theoPoint1; }
            set { theoPoint1 = value; }
        }

        private Interfaces.IPoint theoPoint2 = null;
        public Interfaces.IPoint TheoPoint2
        {
            get { return theoPoint2; }
            set { theoPoint2 = value; }
        }

        private Interfaces.IPoint measPoint1 = null;
        public Interfaces.IPoint MeasPoint1
        {
            get { return measPoint1; }
            set { measPoint1 = value; }
        }

        private Interfaces.IPoint measPoint2 = null;
        public Interfaces.IPoint MeasPoint2
        {
            get { return measPoint2; }
            set { measPoint2 = value; }
        }

        /// <summary>
        /// Unlike the points, the angles and the tolerance default to 0, and they are always
        /// written and always compared.
        /// </summary>
        private double theoAngle1 = 0;
        public double TheoAngle1
        {
            get { return theoAngle1; }
            set { theoAngle1 = value; }
        }

        private double theoAngle2 = 0;
        public double TheoAngle2
        {
            get { return theoAngle2; }
            set { theoAngle2 = value; }
        }

        private double measAngle1 = 0;
        public double MeasAngle1
        {
            get { return measAngle1; }
            set { measAngle1 = value; }
        }

        private double measAngle2 = 0;
        public double MeasAngle2
        {
            get { return measAngle2; }
            set { measAngle2 = value; }
        }

        private double tolerance = 0;
        public double Tolerance
        {
            get { return tolerance; }
            set { tolerance = value; }
        }


        /// <summary>
        /// Leaves every point and the vector null and every number at 0.
        /// </summary>
        public CircleScanMinimumMethod()
        {

        }

        /// <summary>
        /// Makes a deep copy: each non-null point or vector is cloned, so later changes to the
        /// source's Features objects do not reach this copy. A null value stays null, because the
        /// properties start out null. The casts require the stored values to be Features.Point or
        /// Features.Vector instances, and any other IPoint or IVector implementation throws
        /// InvalidCastException. The method argument must not be null.
        /// </summary>
        public CircleScanMinimumMethod(CircleScanMinimumMethod method)
        {
            if (method.StartPoint != null)
                StartPoint = ((Features.Point)method.StartPoint).Clone() as Features.Point;

            if (method.DownVector != null)
                DownVector = ((Features.Vector)method.DownVector).Clone() as Features.Vector;

            if (method.TheoPoint1 != null)
                TheoPoint1 = ((Features.Point)method.TheoPoint1).Clone() as Features.Point;

            if (method.TheoPoint2 != null)
                TheoPoint2 = ((Features.Point)method.TheoPoint2).Clone() as Features.Point;

            if (method.MeasPoint1 != null)
                MeasPoint1 = ((Features.Point)method.MeasPoint1).Clone() as Features.Point;

            if (method.MeasPoint2 != null)
                MeasPoint2 = ((Features.Point)method.MeasPoint2).Clone() as Features.Point;

            TheoAngle1 = method.TheoAngle1;
            TheoAngle2 = method.TheoAngle2;
            MeasAngle1 = method.MeasAngle1;
            MeasAngle2 = method.MeasAngle2;
            Tolerance = method.Tolerance;
        }

        /// <summary>
        /// Reads every value from index 0 of its field and always returns true. A point or vector
        /// is replaced only when all three of its components parse. For example, if X and Y parse
        /// but Z is empty, StartPoint keeps its previous value.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            double x, y, z;
            // Reading Start Point Info
            if (double.TryParse(cmd.GetText(StartXField, 0), out x) && double.TryParse(cmd.GetText(StartYField, 0), out y) && double.TryParse(cmd.GetText(StartZField, 0), out z))
            {
                StartPoint = new Features.Point(x, y, z);
            }

            // Reading Down Vector Info
            if (double.TryParse(cmd.GetText(DownIField, 0), out x) && double.TryParse(cmd.GetText(DownJField, 0), out y) && double.TryParse(cmd.GetText(DownKField, 0), out z))
            {
                DownVector = new Features.Vector(x, y, z);
            }

            // Reading Theo Point 1 Info
            if (double.TryParse(cmd.GetText(TheoPoint1XField, 0), out x) && double.TryParse(cmd.GetText(TheoPoint1YField, 0), out y) && double.TryParse(cmd.GetText(TheoPoint1ZField, 0), out z))
            {
                TheoPoint1 = new Features.Point(x, y, z);
            }

            // Reading Theo Point 2 Info
            if (double.TryParse(cmd.GetText(TheoPoint2XField, 0), out x) && double.TryParse(cmd.GetText(TheoPoint2YField, 0), out y) && double.TryParse(cmd.GetText(TheoPoint2ZField, 0), out z))
            {
                TheoPoint2 = new Features.Point(x, y, z);
            }
            
            // Reading Measure Point 1 Info
            if (double.TryParse(cmd.GetText(MeasPoint1XField, 0), out x) && double.TryParse(cmd.GetText(MeasPoint1YField, 0), out y) && double.TryParse(cmd.GetText(MeasPoint1ZField, 0), out z))
            {
                MeasPoint1 = new Features.Point(x, y, z);
            }

            // Reading Measure Point 2 Info
            if (double.TryParse(cmd.GetText(MeasPoint2XField, 0), out x) && double.TryParse(cmd.GetText(MeasPoint2YField, 0), out y) && double.TryParse(cmd.GetText(MeasPoint2ZField, 0), out z))
            {
                MeasPoint2 = new Features.Point(x, y, z);
            }

            // Reading Theo Angle 1
            double.TryParse(cmd.GetText(TheoAngle1Field, 0), out theoAngle1);

            // Reading Theo Angle 2
            double.TryParse(cmd.GetText(TheoAngle2Field, 0), out theoAngle2);

            // Reading Measure Angle 1
            double.TryParse(cmd.GetText(MeasAngle1Field, 0), out measAngle1);

            // Reading Measure Angle 2
            double.TryParse(cmd.GetText(MeasAngle2Field, 0), out measAngle2);

            // Reading Tolerance
            double.TryParse(cmd.GetText(ToleranceField, 0), out tolerance);

            return true;
        }

        /// <summary>
        /// Writes values as text using double.ToString, which, like the double.TryParse calls in
        /// FromPcdmisCommand, follows the current culture, so a round trip on the same machine
        /// gives back the same numbers. A null point or vector is skipped, so the command keeps
        /// whatever those fields already held.
        /// </summary>
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            // Setting Start Point Info
            if (StartPoint != null)
            {
                cmd.PutText(StartPoint.X.ToString(), StartXField, 0);
                cmd.PutText(StartPoint.Y.ToString(), StartYField, 0);
                cmd.PutText(StartPoint.Z.ToString(), StartZField, 0);
            }

            // Setting Down Vector Info
            if (DownVector != null)
            {
                cmd.PutText(DownVector.I.ToString(), DownIField, 0);
                cmd.PutText(DownVector.J.ToString(), DownJField, 0);
                cmd.PutText(DownVector.K.ToString(), DownKField, 0);
            }

            // Setting Theo Point 1 Info
            if (TheoPoint1 != null)
            {
                cmd.PutText(TheoPoint1.X.ToString(), TheoPoint1XField, 0);
                cmd.PutText(TheoPoint1.Y.ToString(), TheoPoint1YField, 0);
                cmd.PutText(TheoPoint1.Z.ToString(), TheoPoint1ZField, 0);
            }

            // Setting Theo Point 2 Info
            if (TheoPoint2 != null)
            {
                cmd.PutText(TheoPoint2.X.ToString(), TheoPoint2XField, 0);
                cmd.PutText(TheoPoint2.Y.ToString(), TheoPoint2YField, 0);
                cmd.PutText(TheoPoint2.Z.ToString(), TheoPoint2ZField, 0);
            }

            // Setting Measure Point 1 Info
            if (MeasPoint1 != null)
            {
                cmd.PutText(MeasPoint1.X.ToString(), MeasPoint1XField, 0);
                cmd.PutText(MeasPoint1.Y.ToString(), MeasPoint1YField, 0);
                cmd.PutText(MeasPoint1.Z.ToString(), MeasPoint1ZField, 0);
            }

            // Setting Measure Point 2 Info
            if (MeasPoint2 != null)
            {
                cmd.PutText(MeasPoint2.X.ToString(), MeasPoint2XField, 0);
                cmd.PutText(MeasPoint2.Y.ToString(), MeasPoint2YField, 0);
                cmd.PutText(MeasPoint2.Z.ToString(), MeasPoint2ZField, 0);
            }

            // Setting Theo Angle 1
            cmd.PutText(TheoAngle1.ToString(), TheoAngle1Field, 0);

            // Setting Theo Angle 2
            cmd.PutText(TheoAngle2.ToString(), TheoAngle2Field, 0);

            // Setting Measure Angle 1
            cmd.PutText(MeasAngle1.ToString(), MeasAngle1Field, 0);

            // Setting Measure Angle 2
            cmd.PutText(MeasAngle2.ToString(), MeasAngle2Field, 0);

            // Setting Tolerance
            cmd.PutText(Tolerance.ToString(), ToleranceField, 0);

            return true;
        }

        public override object Clone()
        {
            return new CircleScanMinimumMethod(this);
        }

        /// <summary>
        /// Returns 0 for a match and -1 for any difference, or when obj is null or of another type.
        /// It never returns 1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is CircleScanMinimumMethod)
            {
                var rhs = obj as CircleScanMinimumMethod;
                // Each point or vector check runs only when this side's value is non-null. When
                // this side is null the field is not compared, so a method with no StartPoint
                // matches any StartPoint on rhs.
                if (StartPoint != null && ((Features.Point)StartPoint).CompareTo(rhs.StartPoint) != 0)
                    return -1;

                if (DownVector != null && ((Features.Vector)DownVector).CompareTo(rhs.DownVector) != 0)
                    return -1;

                if (TheoPoint1 != null && ((Features.Point)TheoPoint1).CompareTo(rhs.TheoPoint1) != 0)
                    return -1;

                if (TheoPoint2 != null && ((Features.Point)TheoPoint2).CompareTo(rhs.TheoPoint2) != 0)
                    return -1;

                if (MeasPoint1 != null && ((Features.Point)MeasPoint1).CompareTo(rhs.MeasPoint1) != 0)
                    return -1;

                if (MeasPoint2 != null && ((Features.Point)MeasPoint2).CompareTo(rhs.MeasPoint2) != 0)
                    return -1;

                // Each scalar matches when the two sides differ by at most epsilon. With epsilon
                // e, a tolerance difference of exactly e still counts as equal, because the test
                // is strictly greater than.
                if (System.Math.Abs(Tolerance - rhs.Tolerance) > epsilon || System.Math.Abs(TheoAngle1 - rhs.TheoAngle1) > epsilon || System.Math.Abs(TheoAngle2 - rhs.TheoAngle2) > epsilon || System.Math.Abs(MeasAngle1 - rhs.MeasAngle1) > epsilon || System.Math.Abs(MeasAngle2 - rhs.MeasAngle2) > epsilon)
                    return -1;

                return 0;
            }

            return -1;
        }
    }
}
