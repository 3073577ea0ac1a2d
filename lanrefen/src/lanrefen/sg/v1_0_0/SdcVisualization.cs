/*
 * A workspace that holds a scene plus keyed snapshots, per-user cameras, one shared camera
 * together with the user it is linked to, and keyed manifests. The source constructor copies the
 * workspace part through the base, clones the scene, and builds new dictionaries whose values are
 * carried over from the source as they are.
 */
namespace lanrefen.sg.v1_0_0
{
	using System.Collections.Generic;
	using System.Linq;
	using lanrefen.fs.v1_0_0;
	using lanrefen.ws.v1_0_0;
	using Newtonsoft.Json;
	using lanrefen.prd.v1_0_0;

    using lanrefen.sg.v1_0_0;


	[JsonObject]
	public class SdcVisualization : SdcWorkspace
	{
		[JsonProperty("scene")]
		public lanrefen.sg.v1_0_0.SdcScene                                        Scene = new SdcScene();

		[JsonProperty("snapshots")]
		public readonly Dictionary<string, lanrefen.sg.v1_0_0.SdcSnapshot>        Snapshots = new Dictionary<string, SdcSnapshot>();

		/// <summary>
		/// Each string key maps to a camera node reference rather than to a camera node itself.
		/// </summary>
		[JsonProperty("userCameras")]
		public readonly Dictionary<string, SdcCameraNodeRef>                  UserCameras = new Dictionary<string, SdcCameraNodeRef>();

		[JsonProperty("sharedCamera")]
		public                      SdcCameraNodeRef                          SharedCamera = new SdcCameraNodeRef();

		[JsonProperty("sharedCameraUser")]
		public                      string                                    SharedCameraUser = "";

		[JsonProperty("manifest")]
		public readonly Dictionary<string, SdcManifestRef>                    Manifest = new Dictionary<string, SdcManifestRef>();


		// Default Constructor
		public                                SdcVisualization()
		{
		}

		// Source Constructor
		public                                SdcVisualization(SdcVisualization source): base (source)
		{
			// Scene must be non-null in the source. It is the only member cloned here, so the
			// copy's scene can change without touching the source's scene.
			Scene                = (lanrefen.sg.v1_0_0.SdcScene)source.Scene.Clone();
			// Building new dictionaries means that adding or removing keys stays local to each
			// visualization, but the stored values are shared with the source, not cloned.
			Snapshots            = source.Snapshots.ToDictionary(entry => entry.Key, entry => entry.Value);
			UserCameras          = source.UserCameras.ToDictionary(entry => entry.Key, entry => entry.Value);
			// The same reference object is used by both visualizations; SharedCameraUser is a
			// string, so it cannot be changed through the source.
			SharedCamera         = source.SharedCamera;
			SharedCameraUser     = source.SharedCameraUser;
			Manifest             = source.Manifest.ToDictionary(entry => entry.Key, entry => entry.Value);
		}


		// Clone (Polymorphic Copy)
		public override       object          Clone() { return new SdcVisualization(this); }

		protected override string SdcJsonType { get { return "lanrefen.sg:Visualization-1.0.0"; } }
	}
}
