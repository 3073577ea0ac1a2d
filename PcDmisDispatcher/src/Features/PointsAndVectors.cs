/*
 * Holds 3D coordinates and direction vectors, and pairs them into a point with a direction. Each
 * type deep-copies through Clone. Each type also has a tolerance equality check through CompareTo,
 * which returns 0 when every component differs by at most 0.01 and -1 otherwise, so it gives no
 * sort order. VectorPoint builds on the other two: it clones the Point and Vector it is given, and
 * it compares by delegating to their CompareTo.
 */
using PcDmisDispatcher.Interfaces;
using System;

namespace PcDmisDispatcher.Features
{
    public class Point : IPoint, ICloneable, IComparable
    {
        private double x;
        private double y;
        private double z;
        /// <summary>
        /// This is the tolerance for each component in CompareTo. For example, X values of 1.000
        /// and 1.009 count as equal, but 1.000 and 1.02 do not.
        /// </summary>
        private const double epsilon = 0.01;

        public double X { get => x; set => x = value; }
        public double Y { get => y; set => y = value; }
        public double Z { get => z; set => z = value; }

        public Point()
        {
            this.X = 0.0;
            this.Y = 0.0;
            this.Z = 0.0;
        }

        public Point(double x, double y, double z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public Point(Point pt)
        {
            this.X = pt.X;
            this.Y = pt.Y;
            this.Z = pt.Z;
        }

        // DeepClone
        public Object Clone()
        {
            return new Point(x, y, z);
        }

        public int CompareTo(Object obj)
        {
            // Any other argument, null included, ends in NotSupportedException.
            if (obj is Point)
            {
                Point pt = obj as Point;
                if (Math.Abs(pt.X - x) > epsilon || Math.Abs(pt.Y - y) > epsilon || Math.Abs(pt.Z - z) > epsilon)
                    return -1;
                else
                    return 0;
            }
            else
                throw new NotSupportedException();
        }
    }

    public class Vector : IVector, ICloneable, IComparable
    {
        private double i;
        private double j;
        private double k;
        private const double epsilon = 0.01;

        public double I { get => i; set => i = value; }
        public double J { get => j; set => j = value; }
        public double K { get => k; set => k = value; }

        public double Length
        {
            get
            {
                return Math.Sqrt(this.I * this.I + this.J * this.J + this.K * this.K);
            }
        }

        /// <summary>
        /// The parameterless vector points along +Z (0,0,1) rather than having zero length, unlike
        /// Point's origin default.
        /// </summary>
        public Vector()
        {
            this.I = 0;
            this.J = 0;
            this.K = 1;
        }

        public Vector(double i, double j, double k)
        {
            this.I = i;
            this.J = j;
            this.K = k;
        }

        public Vector(Vector vec)
        {
            this.I = vec.I;
            this.J = vec.J;
            this.K = vec.K;
        }

        //Normalize
        public void Normalize()
        {
            // The length is read once before scaling, because each division changes the components
            // Length is computed from. For example, (3,0,4) has length 5 and becomes (0.6,0,0.8).
            double dLength = this.Length;
            this.I /= dLength;
            this.J /= dLength;
            this.K /= dLength;
        }

        public Vector cross(Vector vector)
        {
            // Returns the right-handed product this × vector and leaves both operands unchanged.
            // For example, (1,0,0) crossed with (0,1,0) gives (0,0,1).
            return new Vector(this.J * vector.K - this.K * vector.J, this.K * vector.I - this.I * vector.K, this.I * vector.J - this.J * vector.I);
        }

        // DeepClone
        public Object Clone()
        {
            return new Vector(i, j, k);
        }

        public int CompareTo(Object obj)
        {
            if (obj is Vector)
            {
                Vector vec = obj as Vector;
                // The result is -1 when any single component is off by more than 0.01, so only
                // exact-within-tolerance matches return 0.
                if (Math.Abs(vec.I - i) > epsilon || Math.Abs(vec.J - j) > epsilon || Math.Abs(vec.K - k) > epsilon)
                    return -1;
                else
                    return 0;
            }
            else
                throw new NotSupportedException();
        }
    }

    public class VectorPoint : IVectorPoint, ICloneable, IComparable
    {
        private IPoint point;
        private IVector vector;

        public IPoint Point { get => point; set => point = value; }
        public IVector Vector { get => vector; set => vector = value; }

        public VectorPoint()
        {
            point = new Point(0, 0, 0);
            vector = new Vector(0, 0, 1);
        }

        public VectorPoint(double x, double y, double z, double i, double j, double k)
        {
            point = new Point(x, y, z);
            vector = new Vector(i, j, k);
        }

        /// <summary>
        /// Both inputs are cloned, so later changes to the caller's objects do not reach this
        /// instance. A missing direction falls back to +Z, matching the parameterless constructor.
        /// </summary>
        public VectorPoint(Point pt, Vector vec = null)
        {
            point = (Point)pt.Clone();
            if (vec == null)
                vector = new Vector(0, 0, 1);
            else
                vector = (Vector)vec.Clone();
        }

        // DeepClone
        public Object Clone()
        {
            // The copies pass through the cloning constructor, so the result shares no Point or
            // Vector object with this instance.
            return new VectorPoint((Point)(point as Point).Clone(), (Vector)(vector as Vector).Clone());
        }

        public int CompareTo(Object obj)
        {
            if (obj is VectorPoint)
            {
                VectorPoint vp = obj as VectorPoint;
                // Both parts must match within tolerance. A differing point or a differing
                // direction alone makes the result -1.
                if ((point as Point).CompareTo(vp.Point) != 0 || (vector as Vector).CompareTo(vp.vector) != 0)
                    return -1;
                else
                    return 0;
            }
            else
                throw new NotSupportedException();
        }
    }
}
