/*
 * Stores a quaternion as four doubles in x, y, z, w order, serialized as the "xyzw" array, all
 * zero after the default constructor. It can be built from components, copied, or derived from the
 * upper-left 3×3 entries of an SdcMatrix4's Data, and ToEulerXYZ turns the stored components into
 * three angles in radians.
 */
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    [JsonObject]
    public class SdcQuaternion : SdcBase
    {
        [JsonProperty("xyzw")]
        public readonly double[] Xyzw = new double[4];

        public SdcQuaternion(double x, double y, double z, double w)
        {
            Xyzw[0] = x;
            Xyzw[1] = y;
            Xyzw[2] = z;
            Xyzw[3] = w;
        }

        /// <summary>
        /// Returns roll, pitch and yaw in radians from the stored components as they are, without
        /// normalizing them; Atan2 keeps roll and yaw within −π..π. For (0, 0, 0, 1), sinr and siny
        /// are 0 and cosr and cosy are 1, so all three angles come out 0.
        /// </summary>
        public double[] ToEulerXYZ()
        {
            var angles = new double[3];

            // roll (x-axis rotation)
            double sinr = 2.0 * (Xyzw[3] * Xyzw[0] + Xyzw[1] * Xyzw[2]);
            double cosr = 1.0 - 2.0 * (Xyzw[0] * Xyzw[0] + Xyzw[1] * Xyzw[1]);
            angles[0] = System.Math.Atan2(sinr, cosr);

            // pitch (y-axis rotation)
            double sinp = 2.0 * (Xyzw[3] * Xyzw[1] - Xyzw[2] * Xyzw[0]);
            // Asin gives NaN outside −1..1, so at or past ±1 the pitch is pinned to ±π/2 with the
            // sign of sinp; e.g. sinp = 1.0000001 yields π/2.
            if (System.Math.Abs(sinp) >= 1.0)
                angles[1] = CopySign(System.Math.PI / 2.0, sinp); // use 90 degrees if out of range
            else
                angles[1] = System.Math.Asin(sinp);

            // yaw (z-axis rotation)
            double siny = 2.0 * (Xyzw[3] * Xyzw[2] + Xyzw[0] * Xyzw[1]);
            double cosy = 1.0 - 2.0 * (Xyzw[1] * Xyzw[1] + Xyzw[2] * Xyzw[2]);
            angles[2] = System.Math.Atan2(siny, cosy);

            return angles;
        }

        static double CopySign(double value, double sign)
        {
            // Zero or a positive sign gives the positive magnitude; only a negative sign flips it.
            return System.Math.Abs(value) * (sign < 0 ? -1 : 1);
        }

        public SdcQuaternion(SdcMatrix4 source)
        {
            // One of four branches is chosen so the square root is taken of the largest available
            // term, keeping the divisor s away from zero. For the identity matrix trace is 4, s =
            // 4, and the result is (0, 0, 0, 1).
            double trace = 1.0 + source.Data[0] + source.Data[5] + source.Data[10];
            if (trace > 0.000001f)
            {
                double s = System.Math.Sqrt(trace) * 2.0f;
                Xyzw[0] = (source.Data[9] - source.Data[6]) / s;
                Xyzw[1] = (source.Data[2] - source.Data[8]) / s;
                Xyzw[2] = (source.Data[4] - source.Data[1]) / s;
                Xyzw[3] = s / 4.0f;
            }
            else
            {
                // Here the largest of Data[0], Data[5], Data[10] picks the branch; e.g. a half
                // turn about x has diagonal 1, −1, −1 and trace 0, so this branch gives s = 4, x =
                // 1 and y, z, w = 0.
                if (source.Data[0] > source.Data[5] && source.Data[0] > source.Data[10])
                {
                    // Column 0: 
                    double s = System.Math.Sqrt(1.0 + source.Data[0] - source.Data[5] - source.Data[10]) * 2.0f;
                    Xyzw[3] = (source.Data[9] - source.Data[6]) / s;
                    Xyzw[0] = s / 4.0f;
                    Xyzw[1] = (source.Data[4] + source.Data[1]) / s;
                    Xyzw[2] = (source.Data[2] + source.Data[8]) / s;
                }
                else
                {
                    // Data[5] wins only when it is strictly larger than Data[10]; a tie falls to
                    // the last branch.
                    if (source.Data[5] > source.Data[10])
                    {
                        // Column 1: 
                        double s = System.Math.Sqrt(1.0 + source.Data[5] - source.Data[0] - source.Data[10]) * 2.0f;
                        Xyzw[3] = (source.Data[2] - source.Data[8]) / s;
                        Xyzw[0] = (source.Data[4] + source.Data[1]) / s;
                        Xyzw[1] = s / 4.0f;
                        Xyzw[2] = (source.Data[9] + source.Data[6]) / s;
                    }
                    else
                    {
                        // Column 2:
                        double s = System.Math.Sqrt(1.0 + source.Data[10] - source.Data[0] - source.Data[5]) * 2.0f;
                        Xyzw[3] = (source.Data[4] - source.Data[1]) / s;
                        Xyzw[0] = (source.Data[2] + source.Data[8]) / s;
                        Xyzw[1] = (source.Data[9] + source.Data[6]) / s;
                        Xyzw[2] = s / 4.0f;
                    }
                }
            }
        }

        public SdcQuaternion()
        {
        }

        public SdcQuaternion(SdcQuaternion source) : base(source)
        {
            // ToArray gives this quaternion its own four-element array instead of the source's.
            Xyzw = source.Xyzw.ToArray();
        }

        public virtual object Clone()
        {
            return new SdcQuaternion(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.mt:Quaternion-1.0.0";
            }
        }
    }
}
