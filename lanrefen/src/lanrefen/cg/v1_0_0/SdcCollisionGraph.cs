/*
 * Holds a collision graph as a name, a root node reference and a string-keyed map of nodes,
 * serialized to JSON as "name", "root" and "nodes". RootNode finds the root by looking up the root
 * reference's string form in that map. DeepClone gives every node a new identifier derived from a
 * component instance. It does this by serializing the whole graph to JSON, rewriting each node
 * identifier's text and deserializing, then returns the original, the copy and the old-to-new map
 * together. The copy constructor and Clone keep every identifier and share the node objects.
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
    /// A `SdcCollisionGraph` is a directed acyclic graph that contains the geometry of `lanrefen.prd.v1_0_0.SdcPart`s.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class SdcCollisionGraph 
        :
        generated.SdcBase
        ,
        generated.IRefable
    {
        /// <summary>
        /// The identifier that uniquely identifies this `SdcCollisionGraph`.
        /// </summary>  
        [Newtonsoft.Json.JsonProperty("_id")] 
        public SdcCollisionGraphRef SdcCollisionGraphRef { get; set; } =                                    new SdcCollisionGraphRef();

        /// <summary>
        /// The name of the `Graph`.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name  = "";
        /// <summary>
        /// The reference to the root `Node` of this `Graph`.
        /// </summary>    
        [Newtonsoft.Json.JsonProperty("root")]
        public SdcNodeRef Root  = new SdcNodeRef();
        /// <summary>
        /// The complete collection of `Node`s stored within this `Graph`.
        /// </summary>    
        [Newtonsoft.Json.JsonProperty("nodes")]
        public readonly Dictionary<string, SdcNode> Nodes = new Dictionary<string, SdcNode>();

        /// <summary>
        /// Stores the caller's dictionary itself, not a copy, so later changes the caller makes to
        /// it show up in this graph.
        /// </summary>
        public SdcCollisionGraph(string name, SdcNodeRef root, Dictionary<string,SdcNode> nodes) {
            Nodes = nodes;
            Name = name;
            Root = root;
        }
        /// <summary>
        /// Return the `Root` node of this `Graph`
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public SdcNode RootNode { get {
			var key = Root.AsString;
            // The map is keyed by the root reference's AsString text; a missing key throws
            // InvalidDataException rather than the dictionary's KeyNotFoundException.
            if(!Nodes.ContainsKey(key)) throw new System.IO.InvalidDataException("Cannot find KinematicGraph root node");
            return Nodes[key];
        } }

        public ClonedCollisionGraph DeepClone(prd.v1_0_0.SdcComponentInstanceRef componentInstanceRef) {
            var mapOriginalRefsToCloneRefs = new Dictionary<SdcNodeRef,SdcNodeRef>();

            // construct new Ids
            var tag = componentInstanceRef.AsGuid.ToByteArray();
            // Each new GUID is the byte-wise XOR of the instance GUID and the node GUID, so the
            // same instance and node always give the same new id, and XORing again with the
            // instance GUID restores the node's own GUID; e.g. bytes 0x3C and 0x0F give 0x33.
            foreach(var kv in Nodes) {
                var nodeGuidBytes = kv.Value.SdcNodeRef.AsGuid.ToByteArray();
                var newGuid = new byte[16];
                for(var i = 0; i < 16; ++ i) {
                    newGuid[i] = (byte)(tag[i] ^ nodeGuidBytes[i]);
                }
                // The map is keyed by the node's reference as read through SdcNode.SdcNodeRef;
                // every new reference uses the type "NODE", whatever the node's subclass.
                mapOriginalRefsToCloneRefs[kv.Value.SdcNodeRef] = new SdcNodeRef("NODE",new System.Guid(newGuid));
            }

            // change strings
            var jsonText = Lantezo.Schema.V1009.JsonConvert.SerializeObject(this);
            // Plain text replacement rewrites each old identifier wherever its exact text occurs
            // in the JSON, such as dictionary keys, the root reference and references inside node
            // properties; only the identifiers collected above are changed.
            foreach(var kv in mapOriginalRefsToCloneRefs) {
                jsonText = jsonText.Replace(kv.Key.AsString, kv.Value.AsString);
            }

            // Deserializing the rewritten text builds new objects, so the clone holds no node
            // instances in common with this graph.
            var clone = Lantezo.Schema.V1009.JsonConvert.DeserializeObject<SdcCollisionGraph>(jsonText);

            return new ClonedCollisionGraph(this, clone, mapOriginalRefsToCloneRefs);
        }

        /// <summary>
        /// The identifier that uniquely identifies this `SdcCollisionGraph`.
        /// </summary>  
        [Newtonsoft.Json.JsonIgnore] 
        public virtual generated.SdcRef Ref => this.SdcCollisionGraphRef;

        public SdcCollisionGraph() : base() {}

        public SdcCollisionGraph(SdcCollisionGraph source) : base(source)  
		{
            Name   = source.Name;
            Root   = source.Root;
            // Copies the dictionary but not the nodes: both graphs hold the same SdcNode objects
            // and the same Root reference, with identical identifiers.
            Nodes   = source.Nodes.ToDictionary(entry => entry.Key,
                               entry => entry.Value);
        }
        
        /// <summary>
        /// Use DeepClone instead when the copy needs node identifiers of its own.
        /// </summary>
        public virtual object Clone() => new SdcCollisionGraph(this);

        /// <summary>
        /// Type tag for this schema type, required by SdcBase.
        /// </summary>
        protected override String SdcJsonType => "lanrefen.cg:CollisionGraph-1.0.0";


        /// <summary>
        /// Result of DeepClone: the source graph, its re-identified copy, and a read-only view of
        /// the map from each source node reference to its replacement.
        /// </summary>
        public class ClonedCollisionGraph {
            public readonly SdcCollisionGraph Original;
            public readonly SdcCollisionGraph Clone;
            public readonly IReadOnlyDictionary<SdcNodeRef,SdcNodeRef> MapOriginalRefsToCloneRefs;

            public ClonedCollisionGraph(SdcCollisionGraph original, SdcCollisionGraph clone, IReadOnlyDictionary<SdcNodeRef,SdcNodeRef> mapOriginalRefsToCloneRefs) {
                Original = original;
                Clone = clone;
                MapOriginalRefsToCloneRefs = mapOriginalRefsToCloneRefs;
            }
        }

    }
}
