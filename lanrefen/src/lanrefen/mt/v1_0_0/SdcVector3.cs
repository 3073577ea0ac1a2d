/*
 * Stores three doubles in the "data" array, with X, Y and Z reading and writing Data[0], Data[1]
 * and Data[2]. Copies take their own array through ToArray, and Equals compares two vectors within
 * a tolerance.
 */
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    [JsonObject]
    public class SdcVector3 : SdcBase
    {
        [JsonProperty("data")]
        public readonly double[] Data = new double[3];

        public SdcVector3(double x, double y, double z)
        {
            Data[0] = x;
            Data[1] = y;
            Data[2] = z;
        }

        /// <summary>
        /// JsonIgnore on X, Y and Z keeps them out of the JSON; they are views over Data, which
        /// holds the only serialized copy.
        /// </summary>
        [JsonIgnore]
        public double X
        {
            get { return Data[0]; }
            set { Data[0] = value; }
        }

        [JsonIgnore]
        public double Y
        {
            get { return Data[1]; }
            set { Data[1] = value; }
        }

        [JsonIgnore]
        public double Z
        {
            get { return Data[2]; }
            set { Data[2] = value; }
        }

        public bool Equals(SdcVector3 other, double tolerance)
        {
            // Each component must differ by strictly less than tolerance, so a tolerance of 0 or a
            // NaN component never matches; e.g. (1, 2, 3) against (1.004, 2, 3) with tolerance
            // 0.01 is true. other must be non-null.
            return System.Math.Abs(other.X - X) < tolerance
                   && System.Math.Abs(other.Y - Y) < tolerance
                   && System.Math.Abs(other.Z - Z) < tolerance;
        }

        public SdcVector3()
        {
        }

        public SdcVector3(SdcVector3 source) : base(source)
        {
            Data = source.Data.ToArray();
        }

        public virtual object Clone()
        {
            return new SdcVector3(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.mt:Vector3-1.0.0";
            }
        }
    }
}
