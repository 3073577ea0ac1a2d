/*
 * Stores a 4×4 matrix as sixteen doubles, row by row (row r at Data[4r]..Data[4r+3]), serialized
 * as the "data" array. The default constructor fills the identity, the row constructor builds a
 * matrix whose last column is 0, 0, 0, 1, and Offset reads back Data[12..14], the first three
 * entries of the fourth row.
 */
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    [JsonObject]
    public class SdcMatrix4 : SdcBase
    {
        [JsonIgnore]
        public static SdcMatrix4 Identity = new SdcMatrix4();

        [JsonProperty("data")]
        public readonly double[] Data = new double[16];

        /// <summary>
        /// Each row's X, Y, Z fill its first three slots and the fourth column is fixed at 0, 0, 0,
        /// 1; e.g. row4 = (5, 6, 7) puts 5, 6, 7 into Data[12..14], which Offset then returns.
        /// </summary>
        public SdcMatrix4(SdcVector3 row1, SdcVector3 row2, SdcVector3 row3, SdcVector3 row4)
        {
            Data[0] = row1.X;
            Data[1] = row1.Y;
            Data[2] = row1.Z;
            Data[3] = 0.0;

            Data[4] = row2.X;
            Data[5] = row2.Y;
            Data[6] = row2.Z;
            Data[7] = 0.0;

            Data[8] = row3.X;
            Data[9] = row3.Y;
            Data[10] = row3.Z;
            Data[11] = 0.0;

            Data[12] = row4.X;
            Data[13] = row4.Y;
            Data[14] = row4.Z;
            Data[15] = 1.0;
        }

        public SdcVector3 Offset()
        {
            return new SdcVector3(Data[12], Data[13], Data[14]);
        }

        public SdcMatrix4()
        {
            Initialize();
        }

        public SdcMatrix4(SdcMatrix4 source) : base(source)
        {
            // ToArray gives the copy its own sixteen-element array, so writing to one matrix's
            // Data leaves the other unchanged.
            Data = source.Data.ToArray();
        }

        void Initialize()
        {
            Data[0] = 1;
            Data[1] = 0;
            Data[2] = 0;
            Data[3] = 0;
            Data[4] = 0;
            Data[5] = 1;
            Data[6] = 0;
            Data[7] = 0;
            Data[8] = 0;
            Data[9] = 0;
            Data[10] = 1;
            Data[11] = 0;
            Data[12] = 0;
            Data[13] = 0;
            Data[14] = 0;
            Data[15] = 1;
        }

        public virtual object Clone()
        {
            return new SdcMatrix4(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.mt:Matrix4-1.0.0";
            }
        }
    }
}
