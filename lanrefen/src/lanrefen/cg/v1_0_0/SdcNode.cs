/*
 * Abstract base of the collision graph nodes, holding a name and a string-keyed property map
 * serialized as "name" and "properties". Each concrete node type stores its own typed identifier,
 * and SdcNodeRef reaches it by testing the runtime type; SdcCollisionGraph.DeepClone reads it
 * there to build its old-to-new map. Source reads the "Source" property entry: it gives null when
 * that entry is not an SdcComponentReference, and SdcPartRef.Empty when there is no entry. The
 * component instance reference is kept out of JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.tbx.v1_0_0;
using lanrefen.mt.v1_0_0;
using lanrefen.uom.v1_0_0;
using lanrefen.md.v1_0_0;
using lanrefen.cad.v1_0_0;

namespace lanrefen.cg.v1_0_0 {
    /// <summary>
    /// A `SdcNode` is the abstract base class of the nodes of a `Graph`.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public abstract class SdcNode 
        :
        generated.SdcBase
    {
        /// <summary>
        /// Each concrete node supplies its own copy.
        /// </summary>
        public abstract object Clone();

        /// <summary>
        /// The identifier that uniquely identifies this `Node`.
        /// </summary>  
        public SdcNodeRef SdcNodeRef {get {
                // Returns the subclass's own identifier field, seen through the shared reference
                // type; nine node types are matched here.
                switch(this) {
                    case lanrefen.cg.v1_0_0.SdcBoxNode boxNode: return boxNode.SdcBoxNodeRef;
                    case lanrefen.cg.v1_0_0.SdcCapsuleNode capsuleNode: return capsuleNode.SdcCapsuleNodeRef;
                    case lanrefen.cg.v1_0_0.SdcConcaveMeshNode concaveMeshNode: return concaveMeshNode.SdcConcaveMeshNodeRef;
                    case lanrefen.cg.v1_0_0.SdcConeNode coneNode: return coneNode.SdcConeNodeRef;
                    case lanrefen.cg.v1_0_0.SdcConnectorNode connectorNode: return connectorNode.SdcConnectorNodeRef;
                    case lanrefen.cg.v1_0_0.SdcConvexMeshNode convexMeshNode: return convexMeshNode.SdcConvexMeshNodeRef;
                    case lanrefen.cg.v1_0_0.SdcCylinderNode cylinderNode: return cylinderNode.SdcCylinderNodeRef;
                    case lanrefen.cg.v1_0_0.SdcSphereNode sphereNode: return sphereNode.SdcSphereNodeRef;
                    case lanrefen.cg.v1_0_0.SdcUnionNode unionNode: return unionNode.SdcUnionNodeRef;
                }
                // Any subclass not matched above yields the shared Empty reference.
                return lanrefen.cg.v1_0_0.SdcNodeRef.Empty;
        }}

        /// <summary>
        /// The `Component` mounted on this `Node`.
        /// </summary>    
        [Newtonsoft.Json.JsonIgnore]
        public lanrefen.prd.v1_0_0.SdcComponentRef Source => Properties.ContainsKey("Source") ? (Properties["Source"] as lanrefen.prd.v1_0_0.SdcComponentReference)?.Reference : prd.v1_0_0.SdcPartRef.Empty;

        /// <summary>
        /// Optional `Component` instance mounted on this `Node`.
        /// </summary>    
        [Newtonsoft.Json.JsonIgnore]
        public lanrefen.prd.v1_0_0.SdcComponentInstanceRef SdcComponentInstanceRef = lanrefen.prd.v1_0_0.SdcComponentInstanceRef.Empty;

        /// <summary>
        /// The name of this `Node`.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name  = null;

        /// <summary>
        /// The dictionary of `SdcBusinessEntityAbstract` properties.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("properties")]
        public readonly Dictionary<string, prd.v1_0_0.SdcBusinessEntityAbstract> Properties = new Dictionary<string, prd.v1_0_0.SdcBusinessEntityAbstract>();

        public SdcNode() : base() {}

        /// <summary>
        /// Copies Name and Properties only; SdcComponentInstanceRef keeps its Empty default on the
        /// copy.
        /// </summary>
        public SdcNode(SdcNode source) : base(source)  
		{
            Name   = source.Name;
            // This builds a new dictionary with the same keys and the same property objects.
            // Adding or removing entries on the copy leaves the source alone, but changing a
            // shared property object affects both.
            Properties    = source.Properties.ToDictionary(entry => entry.Key,
                               entry => entry.Value);
        }
        protected override String SdcJsonType => "lanrefen.cg:Node-1.0.0";

    }
}
