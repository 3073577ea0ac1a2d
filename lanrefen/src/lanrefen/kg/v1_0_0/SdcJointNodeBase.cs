/*
 * Abstract base for joint nodes that adds DH parameters, a positioner list, optional lock and
 * unlock times, an optional manual-lock flag, three sbyte group and order numbers, refs into the
 * scene and collision graphs, and an optional glTF node index. It does not implement SdcNode's
 * abstract Clone, so each concrete subclass has to.
 */
using System.Linq;

using Newtonsoft.Json;

using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;

using lanrefen.vm.v1_0_0;
using lanrefen.mt.v1_0_0;


using lanrefen.sg.v1_0_0;
using lanrefen.cg.v1_0_0;

using lanrefen.st.v1_0_0;


namespace lanrefen.kg.v1_0_0
{
	[JsonObject]
	public abstract partial class SdcJointNodeBase : SdcNode
	{
		[JsonProperty("dhParameters")]
		public SdcDHParameters DhParameters = new SdcDHParameters();

		[JsonProperty("positioners")]
		public readonly System.Collections.Generic.List<lanrefen.kg.v1_0_0.SdcPositionerBase> Positioners = new System.Collections.Generic.List<lanrefen.kg.v1_0_0.SdcPositionerBase>();

		/// <summary>
		/// Null means no lock time is set; the copy constructor keeps null as null.
		/// </summary>
		[JsonProperty("lockTime")]
		public SdcTime LockTime = null;

		[JsonProperty("unlockTime")]
		public SdcTime UnlockTime = null;

		[JsonProperty("lockManual")]
		public bool? LockManual = null;

		[JsonProperty("simultaneityGroup")]
		public sbyte SimultaneityGroup = 0;

		[JsonProperty("synchronizationGroup")]
		public sbyte SynchronizationGroup = 0;

		[JsonProperty("homeOrder")]
		public sbyte HomeOrder = 0;

		[JsonProperty("sceneGraphNode")]
		public lanrefen.sg.v1_0_0.SdcNodeRef SceneGraphNode = new lanrefen.sg.v1_0_0.SdcNodeRef();

		[JsonProperty("collisionGraphNode")]
		public lanrefen.cg.v1_0_0.SdcNodeRef CollisionGraphNode = new lanrefen.cg.v1_0_0.SdcNodeRef();

		[JsonProperty("gltfNode")]
		public uint? GltfNode = null;

		public SdcJointNodeBase() : base()
		{
		}

		public SdcJointNodeBase(SdcJointNodeBase source) : base (source)
		{

			this.DhParameters = (SdcDHParameters)source.DhParameters.Clone();

			// The list is new but holds the same positioner objects, so editing a positioner
			// through the copy also changes it in the source.
			this.Positioners = source.Positioners.ToList();

			// Each time is cloned only when present, so a null never reaches Clone.
			this.LockTime = source.LockTime != null ? (SdcTime)source.LockTime.Clone(): null;

			this.UnlockTime = source.UnlockTime != null ? (SdcTime)source.UnlockTime.Clone(): null;

			this.LockManual = source.LockManual;

			this.SimultaneityGroup = source.SimultaneityGroup;

			this.SynchronizationGroup = source.SynchronizationGroup;

			this.HomeOrder = source.HomeOrder;

			// Both graph refs are assigned, not cloned, so source and copy share the same ref
			// objects.
			this.SceneGraphNode = source.SceneGraphNode;

			this.CollisionGraphNode = source.CollisionGraphNode;

			this.GltfNode = source.GltfNode;
		}

		protected override string SdcJsonType
		{
			get
			{ return "lanrefen.kg:JointNodeBase-1.0.0"; }
		}


	}
}
