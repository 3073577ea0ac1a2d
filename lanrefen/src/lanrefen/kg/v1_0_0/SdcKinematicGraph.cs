/*
 * Kinematic graph made of a name, a root node ref and a dictionary of nodes keyed by the string
 * form of each node ref. RootNode looks the root up in that dictionary. DeepClone copies the graph
 * for one component instance by deriving a new Guid per node, rewriting the serialized JSON and
 * deserializing it. Clone and the copy constructor instead share node objects.
 */
using System;
using System.Linq;

using Newtonsoft.Json;

using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;

using lanrefen.prd.v1_0_0;
using System.Collections.Generic;
using System.IO;


namespace lanrefen.kg.v1_0_0
{
    [JsonObject]
    public partial class SdcKinematicGraph : SdcBase, IRefable
    {
        /// <summary>
        /// Result of DeepClone; MapOriginalRefsToCloneRefs translates refs from the original graph
        /// into the clone.
        /// </summary>
        public class ClonedKinematicGraph
        {
            public readonly SdcKinematicGraph Original;
            public readonly SdcKinematicGraph Clone;
            public readonly IReadOnlyDictionary<SdcNodeRef, SdcNodeRef> MapOriginalRefsToCloneRefs;

            public ClonedKinematicGraph(SdcKinematicGraph original, SdcKinematicGraph clone, IReadOnlyDictionary<SdcNodeRef, SdcNodeRef> mapOriginalRefsToCloneRefs)
            {
                this.Original = original;
                this.Clone = clone;
                this.MapOriginalRefsToCloneRefs = mapOriginalRefsToCloneRefs;
            }

        }
        /// <summary>
        /// Stores the given dictionary itself, not a copy, so later changes by the caller show up
        /// in the graph.
        /// </summary>
        public SdcKinematicGraph(string name, SdcNodeRef root, Dictionary<string, SdcNode> nodes)
        {
            this.Nodes = nodes;
            this.Name = name;
            this.Root = root;
        }

        [JsonProperty("_id")]
        public SdcKinematicGraphRef SdcKinematicGraphRef { get; set; } = new SdcKinematicGraphRef();
        [JsonIgnore]
        public virtual SdcRef Ref => this.SdcKinematicGraphRef;

        [JsonProperty("name")]
		public string Name = "";

		[JsonProperty("root")]
		public SdcNodeRef Root = new SdcNodeRef();

		[JsonProperty("nodes")]
		public readonly Dictionary<string, SdcNode> Nodes = new Dictionary<string, SdcNode>();

		[JsonIgnore]
		public SdcNode RootNode
		{
			get
			{
				// Nodes is keyed by AsString, so the root ref must match a key exactly or
				// InvalidDataException is thrown.
				string rootKey = this.Root.AsString;
				if (!this.Nodes.ContainsKey(rootKey))
					throw new InvalidDataException("Cannot find KinematicGraph root node");
				return this.Nodes[rootKey];
			}
		}

        public ClonedKinematicGraph DeepClone(SdcComponentInstanceRef componentInstanceRef)
        {
            Dictionary<SdcNodeRef, SdcNodeRef> map = new Dictionary<SdcNodeRef, SdcNodeRef>();
            byte[] tag = componentInstanceRef.AsGuid.ToByteArray();
            foreach(var node in this.Nodes)
            {
                byte[] nodeGuidBytes = node.Value.SdcNodeRef.AsGuid.ToByteArray();
                byte[] newGuid = new byte[16];
                for(int ix=0; ix<16; ix++)
                {
                    // Each new byte is the instance Guid byte XOR the node Guid byte, e.g. 0x3C ^
                    // 0x0F = 0x33. XOR with a fixed tag is one-to-one, so distinct node Guids give
                    // distinct new ones, and the same instance and node always give the same
                    // result.
                    newGuid[ix] = (byte)(tag[ix] ^ nodeGuidBytes[ix]);
                }
                // The new ref always carries the NODE tag, whatever the node's own kind.
                map[node.Value.SdcNodeRef] = new SdcNodeRef("NODE", new Guid(newGuid));
            }
            string jsonText = Lantezo.Schema.V1009.JsonConvert.SerializeObject(this);
            foreach (var entry in map)
            {
                // Plain text replacement rewrites every occurrence of each old ref string,
                // including the dictionary keys.
                jsonText = jsonText.Replace(entry.Key.AsString, entry.Value.AsString);
            }
            SdcKinematicGraph clone = Lantezo.Schema.V1009.JsonConvert.DeserializeObject<SdcKinematicGraph>(jsonText);
            return new ClonedKinematicGraph(this, clone, map);
        }

        public SdcKinematicGraph() : base()
        {
        }

        public SdcKinematicGraph(SdcKinematicGraph source) : base (source)
        {

            this.Name = source.Name;

			this.Root = source.Root;

			// New dictionary, same node objects.
			this.Nodes = source.Nodes.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        public virtual object Clone() => new SdcKinematicGraph(this);

        protected override string SdcJsonType
        {
            get
            { return "lanrefen.kg:KinematicGraph-1.0.0"; }
        }
        

    }
}
