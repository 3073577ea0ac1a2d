/*
 * Holds cone data as a surface: start vector, normal, diameter, length, start and end angles, an
 * optional internal flag and an optional angle vector, each mapped to a JSON name. The copy
 * constructor, which Clone calls, clones the vectors and copies the numbers and the flag.
 */
using lanrefen.mt.v1_0_0;
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{

    [JsonObject]
    public class SdcCone : SdcSurface
    {
        [ JsonProperty( "start") ]
        public lanrefen.mt.v1_0_0.SdcVector3 Start = new lanrefen.mt.v1_0_0.SdcVector3();
        [ JsonProperty( "normal") ]
        public lanrefen.mt.v1_0_0.SdcVector3 Normal = new lanrefen.mt.v1_0_0.SdcVector3();
        [ JsonProperty( "diameter") ]
        public double Diameter = 0;
        [ JsonProperty( "length") ]
        public double Length = 0;
        [ JsonProperty( "startAngle") ]
        public double StartAngle = 0;
        [ JsonProperty( "endAngle") ]
        public double EndAngle = 0;
        [ JsonProperty( "internal") ]
        public bool? Internal = null;
        [ JsonProperty( "angleVector") ]
        public lanrefen.mt.v1_0_0.SdcVector3 AngleVector = null;
        public SdcCone() { }
        public SdcCone( SdcCone source) : base( source) {
            // Start and Normal are cloned unconditionally, so a null in either makes the copy
            // throw NullReferenceException.
            Start = (lanrefen.mt.v1_0_0.SdcVector3)source.Start.Clone();
            Normal = (lanrefen.mt.v1_0_0.SdcVector3)source.Normal.Clone();
            Diameter = source.Diameter;
            Length = source.Length;
            StartAngle = source.StartAngle;
            EndAngle = source.EndAngle;
            Internal = source.Internal;
            // AngleVector defaults to null, and the copy stays null rather than calling Clone.
            AngleVector = source.AngleVector != null ? (lanrefen.mt.v1_0_0.SdcVector3)source.AngleVector.Clone() : null;
        }
        public override object Clone() => new SdcCone(this);
        protected override string SdcJsonType => "lanrefen.mg:Cone-1.0.0";
    }

}
