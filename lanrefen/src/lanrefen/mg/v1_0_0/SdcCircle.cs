/*
 * Holds circle data as a curve: center, normal, diameter, start and end angles, an optional
 * internal flag and an optional angle vector, each mapped to a JSON name. The copy constructor,
 * which Clone calls, clones the vector fields and copies the numbers and the flag by value.
 */
using lanrefen.mt.v1_0_0;
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{

    [JsonObject]
    public class SdcCircle : SdcCurve
    {
        [ JsonProperty( "center") ]
        public lanrefen.mt.v1_0_0.SdcVector3 Center = new lanrefen.mt.v1_0_0.SdcVector3();
        [ JsonProperty( "normal") ]
        public lanrefen.mt.v1_0_0.SdcVector3 Normal = new lanrefen.mt.v1_0_0.SdcVector3();
        [ JsonProperty( "diameter") ]
        public double Diameter = 0;
        [ JsonProperty( "startAngle") ]
        public double StartAngle = 0;
        [ JsonProperty( "endAngle") ]
        public double EndAngle = 0;
        /// <summary>
        /// Nullable and null by default; copies carry the same value, null included.
        /// </summary>
        [ JsonProperty( "internal") ]
        public bool? Internal = null;
        [ JsonProperty( "angleVector") ]
        public lanrefen.mt.v1_0_0.SdcVector3 AngleVector = null;
        public SdcCircle() { }
        public SdcCircle( SdcCircle source) : base( source) {
            // Center and Normal are cloned with no null check, so a source with either set to null
            // throws NullReferenceException here, unlike AngleVector.
            Center = (lanrefen.mt.v1_0_0.SdcVector3)source.Center.Clone();
            Normal = (lanrefen.mt.v1_0_0.SdcVector3)source.Normal.Clone();
            Diameter = source.Diameter;
            StartAngle = source.StartAngle;
            EndAngle = source.EndAngle;
            Internal = source.Internal;
            AngleVector = source.AngleVector != null ? (lanrefen.mt.v1_0_0.SdcVector3)source.AngleVector.Clone() : null;
        }
        public override object Clone() => new SdcCircle(this);
        protected override string SdcJsonType => "lanrefen.mg:Circle-1.0.0";
    }

}
