/*
 * Abstract base for hardware parts that adds references to a collision graph, a kinematic graph
 * and a scene, plus two typed views over stored attributes. The views are read-only and left out
 * of JSON; the three references are serialized and are carried over by the copy constructor.
 */
using Lantezo.Util;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.ws.v1_0_0;
using lanrefen.cg.v1_0_0;
using lanrefen.kg.v1_0_0;
using lanrefen.sg.v1_0_0;
using Newtonsoft;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace lanrefen.vm.v1_0_0
{
    [JsonObject]
    public abstract class SdcAbstractHardware : SdcPart
    {
        [JsonIgnore]
        public SdcAuthoringInformation SdcAuthoringInformation
        {
            get
            {
                // The as cast yields null when GetAttribute returns null or an object of another
                // type, so callers must check for null.
                return GetAttribute("AuthoringInformation_1_0_0") as SdcAuthoringInformation;
            }
        }

        [JsonIgnore]
        public SdcProductInformation SdcProductInformation
        {
            get
            {
                return GetAttribute("ProductInformation_1_0_0") as SdcProductInformation;
            }
        }

        [JsonProperty("collisionGraph")]
        public SdcCollisionGraphRef CollisionGraph = new SdcCollisionGraphRef();

        [JsonProperty("kinematicGraph")]
        public SdcKinematicGraphRef KinematicGraph = new SdcKinematicGraphRef();

        [JsonProperty("sceneGraph")]
        public SdcSceneRef SceneGraph = new SdcSceneRef();

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.vm:AbstractHardware-1.0.0";
            }
        }

        public SdcAbstractHardware()
        {
        }

        public SdcAbstractHardware(SdcAbstractHardware source)
            : base(source)
        {
            // Copies the reference objects, not their targets, so both instances share the same
            // three reference objects.
            CollisionGraph = source.CollisionGraph;
            KinematicGraph = source.KinematicGraph;
            SceneGraph = source.SceneGraph;
        }
    }
}
