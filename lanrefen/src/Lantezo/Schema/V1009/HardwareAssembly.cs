/*
 * Builds one combined kinematic graph and one collision graph for an assembly, and caches the
 * result. It deep-clones the graphs of each hardware component instance and joins the clones at
 * their declared connections. The public getters await EnsureGraphsGeneratedAsync, which starts
 * GenerateGraphsAsync and then hands back that same task to later callers. Generation runs in
 * order: dereference the distinct components, read each instance's kinematic connections, clone
 * every instance's graphs keyed by instance ref, pick the one unconnected instance as root, merge
 * all cloned nodes, hang each child under its parent connector, then number duplicate joint names.
 * The remaining properties read and write attribute entries and return Empty when an entry is
 * missing.
 */
using Newtonsoft.Json;
using lanrefen.cg.v1_0_0;
using lanrefen.kg.v1_0_0;
using lanrefen.prd.v1_0_0;
using lanrefen.vm.v1_0_0;
using lanrefen.ws.v1_0_0;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Lantezo.Schema.V1009
{
    public abstract class HardwareAssembly : SdcAssembly
    {
        private SdcKinematicGraph _sdcKinematicGraph;
        private SdcCollisionGraph _sdcCollisionGraph;
        /// <summary>
        /// Holds the single generation run that every getter awaits, so the graphs are built once
        /// per successful run.
        /// </summary>
        private Task? _graphGenerationTask;

        private Task EnsureGraphsGeneratedAsync()
        {
            // A faulted or cancelled run is replaced so the next caller retries. A running or
            // completed task is returned as is, so overlapping callers share one build.
            if (_graphGenerationTask is null || _graphGenerationTask.IsFaulted || _graphGenerationTask.IsCanceled)
            {
                _graphGenerationTask = GenerateGraphsAsync();
            }
            return _graphGenerationTask;
        }

        public HardwareAssembly()
        {
        }

        public HardwareAssembly(HardwareAssembly hardwareAssembly) : base(hardwareAssembly)
        {
        }

		[JsonIgnore]
		public SdcAuthoringInformation SdcAuthoringInformation =>
			GetAttribute("AuthoringInformation_1_0_0") as SdcAuthoringInformation;

		[JsonIgnore]
		public SdcProductInformation SdcProductInformation =>
			GetAttribute("ProductInformation_1_0_0") as SdcProductInformation;

		/// <summary>
		/// A missing attribute, one of another type, or a null Reference all yield
		/// SdcKinematicGraphRef.Empty instead of null.
		/// </summary>
		[JsonIgnore]
		public SdcKinematicGraphRef SdcKinematicGraphRef =>
			(GetAttribute("KinematicGraphRef_1_0_0") as SdcKinematicGraphReference)?.Reference ?? SdcKinematicGraphRef.Empty;

        [JsonIgnore]
        public FirmwareRef FirmwareRef
        {
            get => (GetAttribute("Firmware") as FirmwareReference)?.Reference ?? FirmwareRef.Empty;
            // The setter replaces the whole attribute entry with a new wrapper holding the value.
            set => Attributes["Firmware"] = new FirmwareReference {Reference = value};
        }

        [JsonIgnore]
        public ControllerRef ControllerRef
        {
            get => (GetAttribute("Controller") as ControllerReference)?.Reference ?? ControllerRef.Empty;
            set => Attributes["Controller"] = new ControllerReference {Reference = value};
        }

        [JsonIgnore]
        public FirmwareVersionRef FirmwareVersionRef
        {
            get => (GetAttribute("FirmwareVersion") as FirmwareVersionReference)?.Reference ?? FirmwareVersionRef.Empty;
            set => Attributes["FirmwareVersion"] = new FirmwareVersionReference {Reference = value};
        }

        [JsonIgnore]
        public ControllerInformation ControllerInformation
        {
            // A new object is composed from the three attribute-backed references on every read.
            get => new ControllerInformation(ControllerRef, FirmwareRef, FirmwareVersionRef);
            set
            {
                // Each assignment goes through its property setter, which replaces that attribute
                // entry.
                ControllerRef = value.ControllerRef;
                FirmwareVersionRef = value.FirmwareVersionRef;
                FirmwareRef = value.FirmwareRef;
            }
        }

        /// <summary>
        /// Treats two instances as equal when they have the same runtime type and refer to equal
        /// components.
        /// </summary>
        private class SdcPartInstanceComparer : IEqualityComparer<SdcComponentInstance>
        {
            public bool Equals(SdcComponentInstance? x, SdcComponentInstance? y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (ReferenceEquals(x, null)) return false;
                if (ReferenceEquals(y, null)) return false;
                if (x.GetType() != y.GetType()) return false;
                return x.Component.Equals(y.Component);
            }

            public int GetHashCode(SdcComponentInstance? obj)
            {
                return obj.Component.GetHashCode();
            }
        }

        private async Task GenerateGraphsAsync()
        {
            // Both graphs are reset before the early returns, so an assembly with no instances or
            // no hardware instances ends with empty, non-null graphs rather than making the
            // getters throw.
            _sdcCollisionGraph = new SdcCollisionGraph();
            _sdcKinematicGraph = new SdcKinematicGraph();

            if (Instances.Count == 0)
            {
                return;
            }

			var components = await GetSubPartsAsync();

			// Only instances whose component dereferenced to SdcAbstractHardware get an entry,
			// even when they have zero connections.
			var connectionPairs = await GetKinematicConnectionsAsync(components);
			if (connectionPairs.Count == 0)
			{
				return;
			}

            var (kinematicGraphs, collisionGraphs) = await CloneAllSubGraphs(components);
            
			// The root is the first instance with zero connections, and First throws if every
			// instance has one. Example: A has no connections and B connects to A, so A is the
			// root.
			var rootComponent = connectionPairs.First(entry => entry.Value.Length == 0).Key;

			var rootPartInstance = Instances.First(source => source.Value.SdcComponentInstanceRef == rootComponent).Value;

			// Only the root reference is set here; the nodes themselves are copied in below.
			_sdcCollisionGraph.Root = collisionGraphs[rootPartInstance.SdcComponentInstanceRef].Clone.Root;
			_sdcCollisionGraph.Name = Name;
			_sdcKinematicGraph.Root = kinematicGraphs[rootPartInstance.SdcComponentInstanceRef].Clone.Root;
			_sdcKinematicGraph.Name = Name;

			// After the root is removed, each remaining instance must have exactly one connection
			// with one child mount and one parent connector. Any other shape throws, which faults
			// the task so the next getter call retries.
			connectionPairs.Remove(rootComponent);
            if (connectionPairs.Any(pair => pair.Value.Length == 0)) throw new System.IO.InvalidDataException("There is more than one root on this assembly");
            if (connectionPairs.Any(pair => pair.Value.Length != 1)) throw new NotImplementedException("Components with more than one connection are not supported yet");
            if (!connectionPairs.All(pair => pair.Value.All(connection => connection.ChildMounts.Any()))) throw new System.IO.InvalidDataException("There is a connection without a child mount Ref");
            if (!connectionPairs.All(pair => pair.Value.All(connection => connection.ParentConnectors.Any()))) throw new System.IO.InvalidDataException("There is a connection without a parent connector Ref");
            if (connectionPairs.Any(pair => pair.Value.First().ChildMounts.Count != 1)) throw new NotImplementedException("Connections with more than one child mount are not supported yet");
            if (connectionPairs.Any(pair => pair.Value.First().ParentConnectors.Count != 1)) throw new NotImplementedException("Connections with more than one parent connection are not supported yet");

			foreach(var graph in collisionGraphs)
			{
				foreach (var node in graph.Value.Clone.Nodes)
				{
					// Clones from all instances share one node dictionary, so a repeated key
					// overwrites the earlier node. Each node is tagged with the instance it came
					// from.
					_sdcCollisionGraph.Nodes[node.Key] = node.Value;
					_sdcCollisionGraph.Nodes[node.Key].SdcComponentInstanceRef = graph.Key;
				}
			}

			foreach(var graph in kinematicGraphs)
            {
                foreach(var node in graph.Value.Clone.Nodes)
				{
					_sdcKinematicGraph.Nodes[node.Key] = node.Value;
					_sdcKinematicGraph.Nodes[node.Key].SdcComponentInstanceRef = graph.Key;
				}

            }

            foreach (var connectionPair in connectionPairs)
            {
                // This ref names a connector in the component's original graph and must be mapped
                // to a clone ref before lookup.
                lanrefen.kg.v1_0_0.SdcNodeRef kinematicParentConnectorRef = connectionPair.Value[0].ParentConnectors[0];

                // The child instance's clone map, used below to translate its child mount ref.
                var mapOriginalRefsToCloneRefs = kinematicGraphs[connectionPair.Key].MapOriginalRefsToCloneRefs;

                // Searches each instance's collision clone map for the parent connector, converted
                // from the kinematic ref type through its string. The first instance whose
                // original graph holds it is taken as the parent, so when two instances share a
                // component, the one earlier in Instances wins.
                foreach (var partInstance in Instances)
                {
                    if (!collisionGraphs.TryGetValue(partInstance.Value.SdcComponentInstanceRef, out var instanceCollisionGraph)) continue;
                    var collisionTestMap = instanceCollisionGraph.MapOriginalRefsToCloneRefs;
                    var testParent = new lanrefen.cg.v1_0_0.SdcNodeRef(kinematicParentConnectorRef.AsString);

                    if (!collisionTestMap.ContainsKey(testParent)) continue;

					var collisionParentConnectorRef = collisionTestMap[testParent];
                    var parent = _sdcCollisionGraph.Nodes[collisionParentConnectorRef.AsString];

                    // A child may only hang under a connector node in the collision graph.
                    if (parent is not lanrefen.cg.v1_0_0.SdcConnectorNode connectorNode) throw new NotSupportedException("Parents must be connectors");

					// The child's whole cloned collision subtree is attached directly under the
					// parent connector.
					connectorNode.Children.Add(collisionGraphs[connectionPair.Key].Clone.Root);
                    break;
                }

                // Same search for the kinematic graph: the original ref is swapped for the clone
                // ref of the first matching instance. If no instance matches, the original ref is
                // used unchanged in the lookup below.
                foreach (var partInstance in Instances)
                {
                    if (!kinematicGraphs.TryGetValue(partInstance.Value.SdcComponentInstanceRef, out var instanceKinematicGraph)) continue;
                    var kinematicTestMap = instanceKinematicGraph.MapOriginalRefsToCloneRefs;
                    if (!kinematicTestMap.ContainsKey(kinematicParentConnectorRef)) continue;
					kinematicParentConnectorRef = kinematicTestMap[kinematicParentConnectorRef];
                    break;
                }

                var kinematicParent = _sdcKinematicGraph.Nodes[kinematicParentConnectorRef.AsString];

				// Kinematic children are stored as node refs, so the cloned child mount's name is
				// added rather than the node itself.
				string childMountName = mapOriginalRefsToCloneRefs[connectionPair.Value[0].ChildMounts[0]].AsString;
				kinematicParent.Children.Add(new lanrefen.kg.v1_0_0.SdcNodeRef(childMountName));
			}

			// Runs after all clones are merged, so joint names are compared across every instance.
			RenameJointNameCollisions();
        }

        private void RenameJointNameCollisions()
        {
            var joints = new Dictionary<string, List<SdcJointNodeBase>>();
            // Reached only when the field has not been set, since GenerateGraphsAsync assigns it
            // before any early return.
            if (_sdcKinematicGraph == null) throw new InvalidOperationException();
			foreach (var node in _sdcKinematicGraph.Nodes.Values)
			{
                if (node is not SdcJointNodeBase jointNodeBase) continue;
                // Unnamed joints get a shared default, so they are grouped and numbered like any
                // other duplicate.
                jointNodeBase.Name ??= "Unnamed Joint";
				if (!joints.ContainsKey(jointNodeBase.Name)) {
					joints[jointNodeBase.Name] = new List<SdcJointNodeBase> ();
				}
				joints[jointNodeBase.Name].Add(jointNodeBase);
			}

			// Only names used more than once are renamed, including the first use. Two joints
			// named "Hinge" become "Hinge (1)" and "Hinge (2)", while a unique name is left alone.
			// Numbering follows the enumeration order of Nodes.Values.
			foreach (var jointGroup in joints.Where(pair => pair.Value.Count > 1))
			{
                for (int i = 0; i < jointGroup.Value.Count; i++)
                {
                    jointGroup.Value[i].Name = $"{jointGroup.Key} ({i+1})";
                }
            }

		}

		public async Task<IDictionary<string, SdcJointNodeBase>> GetJointsAsync()
		{
			var kinematicGraph = await GetKinematicGraphAsync();
			// Keyed by joint name, relying on the duplicate renaming done during generation.
			return kinematicGraph.Nodes.Values.Where(node => node is SdcJointNodeBase).ToDictionary(joint => joint.Name ?? "UNNAMED_JOINT", joint => (SdcJointNodeBase)joint);
		}

		public async Task<SdcCollisionGraph> GetCollisionGraphAsync()
		{
			await EnsureGraphsGeneratedAsync();
			// Throws only if the field was never assigned; after any completed run both graphs are
			// non-null.
			return _sdcCollisionGraph ?? throw new InvalidOperationException();
		}

		public async Task<SdcKinematicGraph> GetKinematicGraphAsync()
		{
			await EnsureGraphsGeneratedAsync();
			return _sdcKinematicGraph ?? throw new InvalidOperationException();
		}

        public async Task<Dictionary<SdcComponentInstanceRef, SdcConnection[]>> GetKinematicConnectionsAsync(Dictionary<SdcComponentRef, SdcAbstractHardware> components)
        {
            // Reads connections for all hardware instances concurrently, skipping instances whose
            // component is not a key in components.
            var connectionTuples = await Task.WhenAll(
                Instances
                    .Select(subPart => subPart.Value)
                    .Where(partInstance => components.ContainsKey(partInstance.Component))
                    .Select(
                        async part => (part.SdcComponentInstanceRef, await part.ReadKinematicConnectionsAsync())
                    )
            );

			// ToDictionary throws if two entries share an instance ref.
			return connectionTuples.ToDictionary(entry => entry.Item1, entry => entry.Item2.ToArray());
		}

		public async Task<Dictionary<SdcComponentRef, SdcAbstractHardware>> GetSubPartsAsync()
		{
			// Each distinct component ref is dereferenced once, concurrently, even when several
			// instances use it.
			var subTuples = await Task.WhenAll(Instances.Select(subPart => subPart.Value.Component).Distinct().Select(
				async (componentRef) => {
					var part = await componentRef.DerefAsync();
					return (componentRef, part);
				})
			);
			// Components that did not dereference to SdcAbstractHardware are dropped, so later
			// steps ignore their instances.
			return subTuples.Where(tuple => tuple.Item2 is SdcAbstractHardware).Select(tuple => (tuple.Item1, tuple.Item2 as SdcAbstractHardware)).ToDictionary(tuple => tuple.Item1, tuple => tuple.Item2);
		}

        private async Task<(Dictionary<SdcComponentInstanceRef, SdcKinematicGraph.ClonedKinematicGraph> clonedKinematicGraphs, Dictionary<SdcComponentInstanceRef, SdcCollisionGraph.ClonedCollisionGraph> clonedCollisionGraphs)> CloneAllSubGraphs(Dictionary<SdcComponentRef, SdcAbstractHardware> components)
        {
            var clonedKinematicGraphs = new Dictionary<SdcComponentInstanceRef, SdcKinematicGraph.ClonedKinematicGraph>();
            var clonedCollisionGraphs = new Dictionary<SdcComponentInstanceRef, SdcCollisionGraph.ClonedCollisionGraph>();
            // Each instance gets its own deep clone, awaited one after another. Two instances of
            // one component therefore yield two independent subgraphs, each keyed by its instance
            // ref.
            foreach (var partInstance in Instances)
            {
                if (!components.ContainsKey(partInstance.Value.Component)) continue;
                var component = components[partInstance.Value.Component];
                var originalKinematicGraph = await component.KinematicGraph.DerefAsync();
                var originalCollisionGraph = await component.CollisionGraph.DerefAsync();
                var clonedKinematicGraph = originalKinematicGraph.DeepClone(partInstance.Value.SdcComponentInstanceRef);
                var clonedCollisionGraph = originalCollisionGraph.DeepClone(partInstance.Value.SdcComponentInstanceRef);
                clonedKinematicGraphs[partInstance.Value.SdcComponentInstanceRef] = clonedKinematicGraph;
                clonedCollisionGraphs[partInstance.Value.SdcComponentInstanceRef] = clonedCollisionGraph;
            }

            return (clonedKinematicGraphs, clonedCollisionGraphs);
        }
    }
}
