/*
 * Defines two JSON-mapped classes, each with a matching typed reference where one is declared. One
 * is a property whose attachment is a business-entity reference; the other is a camera with
 * position, look-at and up vectors and projection values. Each class copies itself through a copy
 * constructor, which its Clone method calls. Each class also returns a fixed, versioned type tag
 * through SdcJsonType.
 */
#pragma warning disable 169
#pragma warning disable 108
#pragma warning disable RECS0017
#pragma warning disable 618
#pragma warning disable 1591

using System;
using Newtonsoft.Json;

namespace lanrefen.sg.v1_0_0
{
    using prd = lanrefen.prd.v1_0_0;
    using mt = lanrefen.mt.v1_0_0;

    [JsonObject]
	public class SdcBusinessEntityProperty : SdcProperty
	{
		[JsonProperty("attachment")]
		public prd.SdcBusinessEntityRef Attachment = new prd.SdcBusinessEntityRef();

        public SdcBusinessEntityProperty()
        {
            // no code
        }

        public SdcBusinessEntityProperty(SdcBusinessEntityProperty source)
            : base(source) {
            // Attachment is assigned, not cloned, so the copy and the source share one reference
            // object.
            Attachment = source.Attachment;
        }

        public override object Clone() { return new SdcBusinessEntityProperty(this); }

        protected override string SdcJsonType => "lanrefen.sg:BusinessEntityProperty-1.0.0";

    }
    /// <summary>
    /// The kind string is BUSINESSENTITYPROPERTY. The no-argument constructor draws a fresh Guid on
    /// each call, while Empty is one shared static instance built on Guid.Empty.
    /// </summary>
    public class SdcBusinessEntityPropertyRef : SdcPropertyRef
	{
        public SdcBusinessEntityPropertyRef(SdcBusinessEntityPropertyRef source) : base(source) { /* no code */ }
        public SdcBusinessEntityPropertyRef(string source) : base(source) { /* no code */ }
        public SdcBusinessEntityPropertyRef() : base("BUSINESSENTITYPROPERTY", Guid.NewGuid()) { /* no code */ }
        public SdcBusinessEntityPropertyRef(SdcPropertyRef source) : base(source) { /* no code */ }
        public SdcBusinessEntityPropertyRef(generated.SdcRef source) : base(source) { /* no code */ }
        public SdcBusinessEntityPropertyRef(Guid source) : base("BUSINESSENTITYPROPERTY", source) { /* no code */ }
        public static SdcBusinessEntityPropertyRef Empty = new SdcBusinessEntityPropertyRef(Guid.Empty);
    }
    [JsonObject]
	public class SdcCamera : generated.SdcBase
	{
		[JsonProperty("position")]
		public mt.SdcVector3 Position = new mt.SdcVector3();
		[JsonProperty("lookAt")]
		public mt.SdcVector3 LookAt = new mt.SdcVector3();
		[JsonProperty("up")]
		public mt.SdcVector3 Up = new mt.SdcVector3();
		[JsonProperty("fov")]
		public double Fov = 0;
		[JsonProperty("perspective")]
		public bool Perspective = false;
		[JsonProperty("nearClipPlane")]
		public double NearClipPlane = 0;
		[JsonProperty("farClipPlane")]
		public double FarClipPlane = 0;
		[JsonProperty("targetSize")]
		public double TargetSize = 0;

        public SdcCamera()
        {
            // no code
        }

        public SdcCamera(SdcCamera source)
            : base(source) {
            // The three vectors are cloned, so changing the copy's vectors leaves the source
            // camera unchanged. A null vector in the source would throw here.
            Position = (mt.SdcVector3)source.Position.Clone();
            LookAt = (mt.SdcVector3)source.LookAt.Clone();
            Up = (mt.SdcVector3)source.Up.Clone();
            Fov = source.Fov;
            Perspective = source.Perspective;
            NearClipPlane = source.NearClipPlane;
            FarClipPlane = source.FarClipPlane;
            TargetSize = source.TargetSize;
        }

        /// <summary>
        /// Declared with new rather than override, so this body runs only when the call is made
        /// through an SdcCamera-typed reference or a subclass.
        /// </summary>
        public virtual new object Clone() { return new SdcCamera(this); }

        protected override string SdcJsonType => "lanrefen.sg:Camera-1.0.0";

    }
} // namespace lanrefen.sg.v1_0_0
