/*
 * Defines the serializable diagram layout for a process: a diagram holds named planes, each plane
 * links to a process element and holds named plane elements, and those are either shapes with
 * bounds or edges with waypoint lists. The abstract SdcPlaneElement and SdcWaypoint declare an
 * abstract Clone that the concrete classes override, so callers can copy through the base type.
 * Copies are mostly shallow, with new lists and dictionaries whose values are shared; the one deep
 * step is SdcShape cloning its bounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace bpmn.dia.v1_0_0
{
    /// <summary>
    /// A waypoint extended with a size; X and Y come from SdcWaypoint. All four are uint, so
    /// coordinates and sizes cannot be negative.
    /// </summary>
    [JsonObject] public class SdcBounds : SdcWaypoint
    {
        [JsonProperty("width")] public uint Width = 0;
        [JsonProperty("height")] public uint Height = 0;

        public SdcBounds() { }
        public SdcBounds(SdcBounds source) : base(source)
        {
            Width = source.Width;
            Height = source.Height;
        }
        /// <summary>
        /// Fulfils the abstract Clone from SdcWaypoint, which is what lets SdcShape copy its Bounds
        /// through that method.
        /// </summary>
        public override object Clone() { return new SdcBounds(this); }
        protected override string SdcJsonType { get { return "bpmn.dia:Bounds-1.0.0"; } }
    }
    /// <summary>
    /// Passes "BOUNDS" through the (type, Guid) constructor of SdcWaypointRef, which exists so that
    /// derived refs can supply their own tag.
    /// </summary>
    public class SdcBoundsRef : SdcWaypointRef
    {
        public SdcBoundsRef(SdcBoundsRef source) : base(source) { }
        public SdcBoundsRef(string source) : base(source) { }
        public SdcBoundsRef() : base("BOUNDS", Guid.NewGuid()) { }
        public SdcBoundsRef(SdcWaypointRef source) : base(source) { }
        public SdcBoundsRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcBoundsRef(Guid source) : base("BOUNDS", source) {}
        public static SdcBoundsRef Empty = new SdcBoundsRef(Guid.Empty);
    }

    [JsonObject] public class SdcDiagram : lanrefen.generated.SdcBase
    {
        /// <summary>
        /// Maps string keys to planes; nothing in this class relates a key to the plane it holds.
        /// </summary>
        [JsonProperty("planes")] public readonly Dictionary<string, SdcPlane> Planes = new Dictionary<string, SdcPlane>();

        public SdcDiagram() { }
        public SdcDiagram(SdcDiagram source) : base(source)
        {
            // ToDictionary builds a new dictionary under the default key comparer, but each
            // SdcPlane value is shared with the source diagram.
            Planes = source.Planes.ToDictionary(entry => entry.Key, entry => entry.Value);
        }
        public virtual object Clone() { return new SdcDiagram(this); }
        protected override string SdcJsonType { get { return "bpmn.dia:Diagram-1.0.0"; } }
    }
    public class SdcDiagramRef : lanrefen.generated.SdcRef
    {
        public SdcDiagramRef(SdcDiagramRef source) : base(source) { }
        public SdcDiagramRef(string source) : base(source) { }
        public SdcDiagramRef() : base("DIAGRAM", Guid.NewGuid()) { }
        public SdcDiagramRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcDiagramRef(Guid source) : base("DIAGRAM", source) {}
        public static SdcDiagramRef Empty = new SdcDiagramRef(Guid.Empty);
    }

    /// <summary>
    /// An edge is drawn through its ordered Waypoints list; the element type is the abstract
    /// SdcWaypoint, so entries are instances of subclasses such as SdcBounds.
    /// </summary>
    [JsonObject] public class SdcEdge : SdcPlaneElement
    {
        [JsonProperty("waypoints")] public readonly List<SdcWaypoint> Waypoints = new List<SdcWaypoint>();

        public SdcEdge() { }
        public SdcEdge(SdcEdge source) : base(source)
        {
            // The copy gets its own list, yet each waypoint object stays shared, so moving a point
            // through one edge moves it in the other.
            Waypoints = source.Waypoints.ToList();
        }
        public override object Clone() { return new SdcEdge(this); }
        protected override string SdcJsonType { get { return "bpmn.dia:Edge-1.0.0"; } }
    }
    public class SdcEdgeRef : SdcPlaneElementRef
    {
        public SdcEdgeRef(SdcEdgeRef source) : base(source) { }
        public SdcEdgeRef(string source) : base(source) { }
        public SdcEdgeRef() : base("EDGE", Guid.NewGuid()) { }
        public SdcEdgeRef(SdcPlaneElementRef source) : base(source) { }
        public SdcEdgeRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcEdgeRef(Guid source) : base("EDGE", source) {}
        public static SdcEdgeRef Empty = new SdcEdgeRef(Guid.Empty);
    }
    public class SdcLabelRef : lanrefen.generated.SdcRef
    {
        public SdcLabelRef(SdcLabelRef source) : base(source) { }
        public SdcLabelRef(string source) : base(source) { }
        public SdcLabelRef() : base("LABEL", Guid.NewGuid()) { }
        public SdcLabelRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcLabelRef(Guid source) : base("LABEL", source) {}
        public static SdcLabelRef Empty = new SdcLabelRef(Guid.Empty);
    }

    /// <summary>
    /// Definition points at the process element the plane draws, and Elements holds shapes and
    /// edges under string keys as the abstract SdcPlaneElement.
    /// </summary>
    [JsonObject] public class SdcPlane : lanrefen.generated.SdcBase
    {
        [JsonProperty("definition")] public bpmn.def.v1_0_0.SdcProcessElementRef Definition = new bpmn.def.v1_0_0.SdcProcessElementRef();
        [JsonProperty("elements")] public readonly Dictionary<string, SdcPlaneElement> Elements = new Dictionary<string, SdcPlaneElement>();

        public SdcPlane() { }
        public SdcPlane(SdcPlane source) : base(source)
        {
            Definition = source.Definition;
            // A new dictionary with the same element objects; unlike the shape's bounds, nothing
            // here is cloned.
            Elements = source.Elements.ToDictionary(entry => entry.Key, entry => entry.Value);
        }
        public virtual object Clone() { return new SdcPlane(this); }
        protected override string SdcJsonType { get { return "bpmn.dia:Plane-1.0.0"; } }
    }

    /// <summary>
    /// Common base of shapes and edges: each carries a definition ref and a label list, and the
    /// abstract Clone forces each subclass to return a copy of its own type.
    /// </summary>
    [JsonObject] public abstract class SdcPlaneElement : lanrefen.generated.SdcBase
    {
        public abstract object Clone();
        [JsonProperty("definition")] public bpmn.def.v1_0_0.SdcProcessElementRef Definition = new bpmn.def.v1_0_0.SdcProcessElementRef();
        [JsonProperty("labels")] public readonly List<SdcLabel> Labels = new List<SdcLabel>();

        public SdcPlaneElement() { }
        public SdcPlaneElement(SdcPlaneElement source) : base(source)
        {
            Definition = source.Definition;
            // The copy gets a new Labels list holding the same label objects as the source.
            Labels = source.Labels.ToList();
        }
        protected override string SdcJsonType { get { return "bpmn.dia:PlaneElement-1.0.0"; } }
    }
    public class SdcPlaneElementRef : lanrefen.generated.SdcRef
    {
        public SdcPlaneElementRef(SdcPlaneElementRef source) : base(source) { }
        public SdcPlaneElementRef(string source) : base(source) { }
        public SdcPlaneElementRef() : base("PLANEELEMENT", Guid.NewGuid()) { }
        public SdcPlaneElementRef(lanrefen.generated.SdcRef source) : base(source) { }
        /// <summary>
        /// Lets subclasses such as SdcShapeRef and SdcEdgeRef give their own tag in place of
        /// "PLANEELEMENT".
        /// </summary>
        public SdcPlaneElementRef(string type, Guid source) : base(type, source) {}
        public static SdcPlaneElementRef Empty = new SdcPlaneElementRef("PLANEELEMENT", Guid.Empty);
    }
    public class SdcPlaneRef : lanrefen.generated.SdcRef
    {
        public SdcPlaneRef(SdcPlaneRef source) : base(source) { }
        public SdcPlaneRef(string source) : base(source) { }
        public SdcPlaneRef() : base("PLANE", Guid.NewGuid()) { }
        public SdcPlaneRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcPlaneRef(Guid source) : base("PLANE", source) {}
        public static SdcPlaneRef Empty = new SdcPlaneRef(Guid.Empty);
    }

    [JsonObject] public class SdcShape : SdcPlaneElement
    {
        [JsonProperty("isExpanded")] public bool IsExpanded = false;
        [JsonProperty("bounds")] public SdcBounds Bounds = new SdcBounds();

        public SdcShape() { }
        public SdcShape(SdcShape source) : base(source)
        {
            IsExpanded = source.IsExpanded;
            // Bounds is cloned, not shared: Clone dispatches to SdcBounds.Clone and the cast
            // returns the type, so a copied shape can be resized or moved without changing the
            // original.
            Bounds = (SdcBounds)source.Bounds.Clone();
        }
        public override object Clone() { return new SdcShape(this); }
        protected override string SdcJsonType { get { return "bpmn.dia:Shape-1.0.0"; } }
    }
    public class SdcShapeRef : SdcPlaneElementRef
    {
        public SdcShapeRef(SdcShapeRef source) : base(source) { }
        public SdcShapeRef(string source) : base(source) { }
        public SdcShapeRef() : base("SHAPE", Guid.NewGuid()) { }
        public SdcShapeRef(SdcPlaneElementRef source) : base(source) { }
        public SdcShapeRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcShapeRef(Guid source) : base("SHAPE", source) {}
        public static SdcShapeRef Empty = new SdcShapeRef(Guid.Empty);
    }

    /// <summary>
    /// Abstract point with uint X and Y defaulting to 0; concrete waypoints come from subclasses
    /// that override Clone, as SdcBounds does.
    /// </summary>
    [JsonObject] public abstract class SdcWaypoint : lanrefen.generated.SdcBase
    {
        public abstract object Clone();
        [JsonProperty("x")] public uint X = 0;
        [JsonProperty("y")] public uint Y = 0;

        public SdcWaypoint() { }
        public SdcWaypoint(SdcWaypoint source) : base(source)
        {
            X = source.X;
            Y = source.Y;
        }
        protected override string SdcJsonType { get { return "bpmn.dia:Waypoint-1.0.0"; } }
    }
    public class SdcWaypointRef : lanrefen.generated.SdcRef
    {
        public SdcWaypointRef(SdcWaypointRef source) : base(source) { }
        public SdcWaypointRef(string source) : base(source) { }
        public SdcWaypointRef() : base("WAYPOINT", Guid.NewGuid()) { }
        public SdcWaypointRef(lanrefen.generated.SdcRef source) : base(source) { }
        /// <summary>
        /// Like SdcPlaneElementRef, this extra constructor lets SdcBoundsRef pass its own "BOUNDS"
        /// tag.
        /// </summary>
        public SdcWaypointRef(string type, Guid source) : base(type, source) {}
        public static SdcWaypointRef Empty = new SdcWaypointRef("WAYPOINT", Guid.Empty);
    }

}
