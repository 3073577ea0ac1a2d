/*
 * Defines a versioned scene-graph data model made of abstract node and property bases, their
 * concrete kinds, a scene container, a snapshot entity, and a typed reference class for each of
 * them. A scene holds its nodes and properties in string-keyed dictionaries. Nodes point at
 * children and properties through ref objects rather than direct object links. Each entity's copy
 * constructor runs the base copy first and then copies its own fields, and Clone simply wraps that
 * constructor. Copies clone value-like members such as vectors, matrices and cameras, but they
 * share refs and collection elements with the source. Each ref pairs a type tag with a Guid: the
 * default constructor draws a new Guid, and Empty uses Guid.Empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;
using lanrefen.art.v1_0_0;
using lanrefen.mg.v1_0_0;
using lanrefen.mt.v1_0_0;
using lanrefen.prd.v1_0_0;
using lanrefen.uq.v1_0_0;

namespace lanrefen.sg.v1_0_0
{
    /// <summary>
    /// Base for every scene node: a name plus ordered lists of refs to child nodes and to attached
    /// properties. Each concrete subclass implements Clone by calling its own copy constructor,
    /// which chains into the one here so these three fields are always copied.
    /// </summary>
    [JsonObject]
    public abstract class SdcNode : SdcBase
    {
        /// <summary>
        /// Returns Object, so callers must cast the result to the concrete node type, just as the
        /// copy constructors in this file cast the results of Clone on their members.
        /// </summary>
        public abstract Object Clone();

        [JsonProperty("name")]
        public string Name = "";

        /// <summary>
        /// Readonly only stops the field being reassigned outside a constructor; entries can still
        /// be added or removed freely, and the copy constructor below replaces the list with a new
        /// one.
        /// </summary>
        [JsonProperty("children")]
        public readonly List<SdcNodeRef> Children = new List<SdcNodeRef>();

        [JsonProperty("properties")]
        public readonly List<SdcPropertyRef> Properties = new List<SdcPropertyRef>();

        public SdcNode() : base()
        {
        }

        /// <summary>
        /// The two ToList calls give the copy its own lists, so adding or removing entries on one
        /// node leaves the other untouched; the ref objects inside are the same instances. For
        /// example, a source with 3 children yields a copy with a new 3-entry list holding those
        /// same 3 refs.
        /// </summary>
        public SdcNode(SdcNode source) : base(source)
        {
            Name = source.Name;
            Children = source.Children.ToList();
            Properties = source.Properties.ToList();
        }

        /// <summary>
        /// Each class reports its own tag through this override, and the most derived override
        /// wins; a subclass that left it out would report its parent's tag instead.
        /// </summary>
        protected override string SdcJsonType { get { return "lanrefen.sg:Node-1.0.0"; } }
    }

    /// <summary>
    /// Reference to a node by type tag and Guid; it is the element type of SdcNode.Children, so any
    /// ref deriving from it can be stored there.
    /// </summary>
    public class SdcNodeRef : SdcRef
    {
        public SdcNodeRef(SdcNodeRef source) : base(source)
        {
        }

        /// <summary>
        /// Passes the string form straight to the base constructor; nothing in this class
        /// interprets it.
        /// </summary>
        public SdcNodeRef(String source) : base(source)
        {
        }

        /// <summary>
        /// Tags the ref NODE and draws a new Guid on every call, so each default-constructed ref
        /// names a different id.
        /// </summary>
        public SdcNodeRef() : base("NODE", Guid.NewGuid())
        {
        }

        /// <summary>
        /// Accepts any SdcRef whatever its tag; no tag check is made in this class.
        /// </summary>
        public SdcNodeRef(SdcRef source) : base(source)
        {
        }

        /// <summary>
        /// Lets a caller or subclass choose the tag, unlike the leaf ref classes further down,
        /// whose Guid-only constructors fix their tag.
        /// </summary>
        public SdcNodeRef(String type, Guid source) : base(type, source)
        {
        }

        /// <summary>
        /// A single static instance shared by every reader of SdcNodeRef.Empty, tagged NODE and
        /// built with Guid.Empty.
        /// </summary>
        public static SdcNodeRef Empty = new SdcNodeRef("NODE", Guid.Empty);
    }

    /// <summary>
    /// Base for everything a node can carry as a property; the layout mirrors SdcNode with only a
    /// name, and each concrete subclass must implement Clone.
    /// </summary>
    [JsonObject]
    public abstract class SdcProperty : SdcBase
    {
        public abstract Object Clone();

        [JsonProperty("name")]
        public string Name = "";

        public SdcProperty() : base()
        {
        }

        /// <summary>
        /// Copies only the name here; the SdcBase part is handled by base(source), and subclasses
        /// copy their own fields after this runs.
        /// </summary>
        public SdcProperty(SdcProperty source) : base(source)
        {
            Name = source.Name;
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:Property-1.0.0"; } }
    }

    /// <summary>
    /// Reference to a property by tag and Guid; it is the element type of SdcNode.Properties, and
    /// every property ref below derives from it.
    /// </summary>
    public class SdcPropertyRef : SdcRef
    {
        public SdcPropertyRef(SdcPropertyRef source) : base(source)
        {
        }

        public SdcPropertyRef(String source) : base(source)
        {
        }

        /// <summary>
        /// A new Guid tagged PROPERTY on every call; use Empty or the (type, Guid) constructor to
        /// supply a fixed id.
        /// </summary>
        public SdcPropertyRef() : base("PROPERTY", Guid.NewGuid())
        {
        }

        public SdcPropertyRef(SdcRef source) : base(source)
        {
        }

        public SdcPropertyRef(String type, Guid source) : base(type, source)
        {
        }

        /// <summary>
        /// One shared static instance tagged PROPERTY with Guid.Empty.
        /// </summary>
        public static SdcPropertyRef Empty = new SdcPropertyRef("PROPERTY", Guid.Empty);
    }

    /// <summary>
    /// Holds a whole scene: a root ref plus all nodes and properties stored by string key, with
    /// nodes linking to one another only through the refs in their lists.
    /// </summary>
    [JsonObject]
    public class SdcScene : SdcBase
    {
        [JsonProperty("name")]
        public string Name = "";

        /// <summary>
        /// Starts as a new ref with a new Guid rather than Empty; because Nodes starts empty, a
        /// freshly built scene's Root points at nothing held in the scene.
        /// </summary>
        [JsonProperty("root")]
        public SdcNodeRef Root = new SdcNodeRef();

        [JsonProperty("nodes")]
        public readonly Dictionary<string, SdcNode> Nodes = new Dictionary<string, SdcNode>();

        [JsonProperty("properties")]
        public readonly Dictionary<string, SdcProperty> Properties = new Dictionary<string, SdcProperty>();

        public SdcScene() : base()
        {
        }

        /// <summary>
        /// Both dictionaries are rebuilt with the same keys, but their values are the same SdcNode
        /// and SdcProperty objects, and Root is the same ref instance. For example, copying a scene
        /// with 2 nodes gives a new 2-entry dictionary pointing at those 2 node objects, so editing
        /// a node through the copy also changes the source.
        /// </summary>
        public SdcScene(SdcScene source) : base(source)
        {
            Name = source.Name;
            Root = source.Root;
            Nodes = source.Nodes.ToDictionary(entry => entry.Key, entry => entry.Value);
            Properties = source.Properties.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        /// <summary>
        /// Returns a copy built by the constructor above, so it has that constructor's sharing of
        /// nodes, properties and root.
        /// </summary>
        public virtual Object Clone()
        {
            return new SdcScene(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:Scene-1.0.0"; } }
    }

    /// <summary>
    /// Scene reference; unlike the node and property refs it has no (type, Guid) constructor, and
    /// its Guid constructor always uses the SCENE tag.
    /// </summary>
    public class SdcSceneRef : SdcRef
    {
        public SdcSceneRef(SdcSceneRef source) : base(source)
        {
        }

        public SdcSceneRef(String source) : base(source)
        {
        }

        public SdcSceneRef() : base("SCENE", Guid.NewGuid())
        {
        }

        public SdcSceneRef(SdcRef source) : base(source)
        {
        }

        public SdcSceneRef(Guid source) : base("SCENE", source)
        {
        }

        public static SdcSceneRef Empty = new SdcSceneRef(Guid.Empty);
    }

    /// <summary>
    /// Node that carries a camera inline rather than by ref.
    /// </summary>
    [JsonObject]
    public class SdcCameraNode : SdcNode
    {
        [JsonProperty("camera")]
        public SdcCamera Camera = new SdcCamera();

        public SdcCameraNode() : base()
        {
        }

        /// <summary>
        /// The camera is cloned and cast, so the copy and the source hold separate camera objects,
        /// while the name and ref lists follow the SdcNode copy rules.
        /// </summary>
        public SdcCameraNode(SdcCameraNode source) : base(source)
        {
            Camera = (SdcCamera) source.Camera.Clone();
        }

        public override Object Clone()
        {
            return new SdcCameraNode(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:CameraNode-1.0.0"; } }
    }

    /// <summary>
    /// Ref to a camera node; because it derives from SdcNodeRef it can be stored in a node's
    /// Children list.
    /// </summary>
    public class SdcCameraNodeRef : SdcNodeRef
    {
        public SdcCameraNodeRef(SdcCameraNodeRef source) : base(source)
        {
        }

        public SdcCameraNodeRef(String source) : base(source)
        {
        }

        public SdcCameraNodeRef() : base("CAMERANODE", Guid.NewGuid())
        {
        }

        /// <summary>
        /// Takes a plain node ref or any SdcRef and wraps it; the tag is not checked here, so a ref
        /// with a different tag passes through unchanged.
        /// </summary>
        public SdcCameraNodeRef(SdcNodeRef source) : base(source)
        {
        }

        public SdcCameraNodeRef(SdcRef source) : base(source)
        {
        }

        /// <summary>
        /// Fixes the tag to CAMERANODE; with Guid.Empty this builds the same kind of value as the
        /// static Empty below.
        /// </summary>
        public SdcCameraNodeRef(Guid source) : base("CAMERANODE", source)
        {
        }

        public static SdcCameraNodeRef Empty = new SdcCameraNodeRef(Guid.Empty);
    }

    /// <summary>
    /// Derives from SdcRef directly rather than SdcNodeRef, so it cannot be placed in Children or
    /// in SdcScene.Root.
    /// </summary>
    public class SdcCameraRef : SdcRef
    {
        public SdcCameraRef(SdcCameraRef source) : base(source)
        {
        }

        public SdcCameraRef(String source) : base(source)
        {
        }

        public SdcCameraRef() : base("CAMERA", Guid.NewGuid())
        {
        }

        public SdcCameraRef(SdcRef source) : base(source)
        {
        }

        public SdcCameraRef(Guid source) : base("CAMERA", source)
        {
        }

        public static SdcCameraRef Empty = new SdcCameraRef(Guid.Empty);
    }

    /// <summary>
    /// Node holding geometry entries under string keys.
    /// </summary>
    [JsonObject]
    public class SdcGeometryNode : SdcNode
    {
        [JsonProperty("geometry")]
        public readonly Dictionary<string, SdcGeometry> Geometry = new Dictionary<string, SdcGeometry>();

        public SdcGeometryNode() : base()
        {
        }

        /// <summary>
        /// The dictionary is rebuilt, but each SdcGeometry value is the same object as in the
        /// source, so edits to a geometry entry show in both nodes.
        /// </summary>
        public SdcGeometryNode(SdcGeometryNode source) : base(source)
        {
            Geometry = source.Geometry.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        public override Object Clone()
        {
            return new SdcGeometryNode(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:GeometryNode-1.0.0"; } }
    }

    /// <summary>
    /// Ref to a geometry node; as a subclass of SdcNodeRef it fits in Children.
    /// </summary>
    public class SdcGeometryNodeRef : SdcNodeRef
    {
        public SdcGeometryNodeRef(SdcGeometryNodeRef source) : base(source)
        {
        }

        public SdcGeometryNodeRef(String source) : base(source)
        {
        }

        public SdcGeometryNodeRef() : base("GEOMETRYNODE", Guid.NewGuid())
        {
        }

        public SdcGeometryNodeRef(SdcNodeRef source) : base(source)
        {
        }

        public SdcGeometryNodeRef(SdcRef source) : base(source)
        {
        }

        public SdcGeometryNodeRef(Guid source) : base("GEOMETRYNODE", source)
        {
        }

        public static SdcGeometryNodeRef Empty = new SdcGeometryNodeRef(Guid.Empty);
    }

    /// <summary>
    /// Property that links a node to a component instance through a ref.
    /// </summary>
    [JsonObject]
    public class SdcLinkToPartInstanceProperty : SdcProperty
    {
        [JsonProperty("partInstance")]
        public SdcComponentInstanceRef PartInstance = new SdcComponentInstanceRef();

        public SdcLinkToPartInstanceProperty() : base()
        {
        }

        /// <summary>
        /// The ref is shared rather than cloned, so copy and source point at the same
        /// SdcComponentInstanceRef object.
        /// </summary>
        public SdcLinkToPartInstanceProperty(SdcLinkToPartInstanceProperty source) : base(source)
        {
            PartInstance = source.PartInstance;
        }

        public override Object Clone()
        {
            return new SdcLinkToPartInstanceProperty(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:LinkToPartInstanceProperty-1.0.0"; } }
    }

    public class SdcLinkToPartInstancePropertyRef : SdcPropertyRef
    {
        public SdcLinkToPartInstancePropertyRef(SdcLinkToPartInstancePropertyRef source) : base(source)
        {
        }

        public SdcLinkToPartInstancePropertyRef(String source) : base(source)
        {
        }

        public SdcLinkToPartInstancePropertyRef() : base("LINKTOPARTINSTANCEPROPERTY", Guid.NewGuid())
        {
        }

        public SdcLinkToPartInstancePropertyRef(SdcPropertyRef source) : base(source)
        {
        }

        public SdcLinkToPartInstancePropertyRef(SdcRef source) : base(source)
        {
        }

        public SdcLinkToPartInstancePropertyRef(Guid source) : base("LINKTOPARTINSTANCEPROPERTY", source)
        {
        }

        public static SdcLinkToPartInstancePropertyRef Empty = new SdcLinkToPartInstancePropertyRef(Guid.Empty);
    }

    /// <summary>
    /// Property holding a single 3-component location vector.
    /// </summary>
    [JsonObject]
    public class SdcLocationProperty : SdcProperty
    {
        [JsonProperty("location")]
        public SdcVector3 Location = new SdcVector3();

        public SdcLocationProperty() : base()
        {
        }

        /// <summary>
        /// The vector is cloned, so moving the copy does not move the source.
        /// </summary>
        public SdcLocationProperty(SdcLocationProperty source) : base(source)
        {
            Location = (SdcVector3) source.Location.Clone();
        }

        public override Object Clone()
        {
            return new SdcLocationProperty(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:LocationProperty-1.0.0"; } }
    }

    /// <summary>
    /// Ref to a location property, tagged LOCATIONPROPERTY by its default and Guid constructors.
    /// </summary>
    public class SdcLocationPropertyRef : SdcPropertyRef
    {
        public SdcLocationPropertyRef(SdcLocationPropertyRef source) : base(source)
        {
        }

        public SdcLocationPropertyRef(String source) : base(source)
        {
        }

        public SdcLocationPropertyRef() : base("LOCATIONPROPERTY", Guid.NewGuid())
        {
        }

        public SdcLocationPropertyRef(SdcPropertyRef source) : base(source)
        {
        }

        public SdcLocationPropertyRef(SdcRef source) : base(source)
        {
        }

        public SdcLocationPropertyRef(Guid source) : base("LOCATIONPROPERTY", source)
        {
        }

        public static SdcLocationPropertyRef Empty = new SdcLocationPropertyRef(Guid.Empty);
    }

    /// <summary>
    /// Transform given as a full 4x4 matrix; it derives from the transform base so it can stand
    /// wherever a transform property is expected.
    /// </summary>
    [JsonObject]
    public class SdcMatrixTransformProperty : SdcTransformBaseProperty
    {
        [JsonProperty("matrix")]
        public SdcMatrix4 Matrix = new SdcMatrix4();

        public SdcMatrixTransformProperty() : base()
        {
        }

        /// <summary>
        /// The matrix is cloned after the base copy, so the copy owns its own matrix.
        /// </summary>
        public SdcMatrixTransformProperty(SdcMatrixTransformProperty source) : base(source)
        {
            Matrix = (SdcMatrix4) source.Matrix.Clone();
        }

        public override Object Clone()
        {
            return new SdcMatrixTransformProperty(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:MatrixTransformProperty-1.0.0"; } }
    }

    /// <summary>
    /// Derives from the transform-base ref, so it takes an extra constructor accepting that ref
    /// type in addition to the property and SdcRef forms.
    /// </summary>
    public class SdcMatrixTransformPropertyRef : SdcTransformBasePropertyRef
    {
        public SdcMatrixTransformPropertyRef(SdcMatrixTransformPropertyRef source) : base(source)
        {
        }

        public SdcMatrixTransformPropertyRef(String source) : base(source)
        {
        }

        public SdcMatrixTransformPropertyRef() : base("MATRIXTRANSFORMPROPERTY", Guid.NewGuid())
        {
        }

        public SdcMatrixTransformPropertyRef(SdcTransformBasePropertyRef source) : base(source)
        {
        }

        public SdcMatrixTransformPropertyRef(SdcPropertyRef source) : base(source)
        {
        }

        public SdcMatrixTransformPropertyRef(SdcRef source) : base(source)
        {
        }

        public SdcMatrixTransformPropertyRef(Guid source) : base("MATRIXTRANSFORMPROPERTY", source)
        {
        }

        public static SdcMatrixTransformPropertyRef Empty = new SdcMatrixTransformPropertyRef(Guid.Empty);
    }

    /// <summary>
    /// Node that names an asset by a string.
    /// </summary>
    [JsonObject]
    public class SdcModelNode : SdcNode
    {
        [JsonProperty("asset")]
        public string Asset = "";

        public SdcModelNode() : base()
        {
        }

        /// <summary>
        /// Strings are immutable, so copying the reference is enough for the copy to be
        /// independent.
        /// </summary>
        public SdcModelNode(SdcModelNode source) : base(source)
        {
            Asset = source.Asset;
        }

        public override Object Clone()
        {
            return new SdcModelNode(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:ModelNode-1.0.0"; } }
    }

    public class SdcModelNodeRef : SdcNodeRef
    {
        public SdcModelNodeRef(SdcModelNodeRef source) : base(source)
        {
        }

        public SdcModelNodeRef(String source) : base(source)
        {
        }

        public SdcModelNodeRef() : base("MODELNODE", Guid.NewGuid())
        {
        }

        public SdcModelNodeRef(SdcNodeRef source) : base(source)
        {
        }

        public SdcModelNodeRef(SdcRef source) : base(source)
        {
        }

        public SdcModelNodeRef(Guid source) : base("MODELNODE", source)
        {
        }

        public static SdcModelNodeRef Empty = new SdcModelNodeRef(Guid.Empty);
    }

    /// <summary>
    /// Material property with metallic-roughness style factors. Its defaults are metallic 0,
    /// roughness 0, alpha mode Opaque, cutoff 0, single-sided and lit.
    /// </summary>
    [JsonObject]
    public class SdcPBRMaterialProperty : SdcProperty
    {
        [JsonProperty("baseColorFactor")]
        public SdcVector4 BaseColorFactor = new SdcVector4();

        [JsonProperty("metallicFactor")]
        public double MetallicFactor = 0;

        [JsonProperty("roughnessFactor")]
        public double RoughnessFactor = 0;

        [JsonProperty("emissiveFactor")]
        public SdcVector4 EmissiveFactor = new SdcVector4();

        [JsonProperty("alphaMode")]
        public SdcEnum_AlphaMode__SdcPBRMaterialProperty AlphaMode = SdcEnum_AlphaMode__SdcPBRMaterialProperty.Opaque;

        /// <summary>
        /// Nullable, so a null cutoff can be stored and serialised as distinct from 0.
        /// </summary>
        [JsonProperty("alphaCutoff")]
        public double? AlphaCutoff = 0;

        [JsonProperty("doubleSided")]
        public bool DoubleSided = false;

        [JsonProperty("unlit")]
        public bool Unlit = false;

        public SdcPBRMaterialProperty() : base()
        {
        }

        /// <summary>
        /// Both colour vectors are cloned and every other field is a value type or enum, so after
        /// this the copy shares nothing declared in this class with its source.
        /// </summary>
        public SdcPBRMaterialProperty(SdcPBRMaterialProperty source) : base(source)
        {
            BaseColorFactor = (SdcVector4) source.BaseColorFactor.Clone();
            MetallicFactor = source.MetallicFactor;
            RoughnessFactor = source.RoughnessFactor;
            EmissiveFactor = (SdcVector4) source.EmissiveFactor.Clone();
            AlphaMode = source.AlphaMode;
            AlphaCutoff = source.AlphaCutoff;
            DoubleSided = source.DoubleSided;
            Unlit = source.Unlit;
        }

        public override Object Clone()
        {
            return new SdcPBRMaterialProperty(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:PBRMaterialProperty-1.0.0"; } }
    }

    /// <summary>
    /// Ref to a PBR material property, tagged PBRMATERIALPROPERTY.
    /// </summary>
    public class SdcPBRMaterialPropertyRef : SdcPropertyRef
    {
        public SdcPBRMaterialPropertyRef(SdcPBRMaterialPropertyRef source) : base(source)
        {
        }

        public SdcPBRMaterialPropertyRef(String source) : base(source)
        {
        }

        public SdcPBRMaterialPropertyRef() : base("PBRMATERIALPROPERTY", Guid.NewGuid())
        {
        }

        public SdcPBRMaterialPropertyRef(SdcPropertyRef source) : base(source)
        {
        }

        public SdcPBRMaterialPropertyRef(SdcRef source) : base(source)
        {
        }

        public SdcPBRMaterialPropertyRef(Guid source) : base("PBRMATERIALPROPERTY", source)
        {
        }

        public static SdcPBRMaterialPropertyRef Empty = new SdcPBRMaterialPropertyRef(Guid.Empty);
    }

    /// <summary>
    /// Node whose text is given by a ref to a business entity rather than by an inline string.
    /// </summary>
    [JsonObject]
    public class SdcPinNode : SdcNode
    {
        [JsonProperty("text")]
        public SdcBusinessEntityRef Text = new SdcBusinessEntityRef();

        public SdcPinNode() : base()
        {
        }

        /// <summary>
        /// The ref is shared, so both pins point at the same ref object.
        /// </summary>
        public SdcPinNode(SdcPinNode source) : base(source)
        {
            Text = source.Text;
        }

        public override Object Clone()
        {
            return new SdcPinNode(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:PinNode-1.0.0"; } }
    }

    public class SdcPinNodeRef : SdcNodeRef
    {
        public SdcPinNodeRef(SdcPinNodeRef source) : base(source)
        {
        }

        public SdcPinNodeRef(String source) : base(source)
        {
        }

        public SdcPinNodeRef() : base("PINNODE", Guid.NewGuid())
        {
        }

        public SdcPinNodeRef(SdcNodeRef source) : base(source)
        {
        }

        public SdcPinNodeRef(SdcRef source) : base(source)
        {
        }

        public SdcPinNodeRef(Guid source) : base("PINNODE", source)
        {
        }

        public static SdcPinNodeRef Empty = new SdcPinNodeRef(Guid.Empty);
    }

    /// <summary>
    /// Material property with only a base colour.
    /// </summary>
    [JsonObject]
    public class SdcSimpleMaterialProperty : SdcProperty
    {
        [JsonProperty("baseColorFactor")]
        public SdcVector4 BaseColorFactor = new SdcVector4();

        public SdcSimpleMaterialProperty() : base()
        {
        }

        /// <summary>
        /// The colour is cloned, so the copy's colour can change on its own.
        /// </summary>
        public SdcSimpleMaterialProperty(SdcSimpleMaterialProperty source) : base(source)
        {
            BaseColorFactor = (SdcVector4) source.BaseColorFactor.Clone();
        }

        public override Object Clone()
        {
            return new SdcSimpleMaterialProperty(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:SimpleMaterialProperty-1.0.0"; } }
    }

    public class SdcSimpleMaterialPropertyRef : SdcPropertyRef
    {
        public SdcSimpleMaterialPropertyRef(SdcSimpleMaterialPropertyRef source) : base(source)
        {
        }

        public SdcSimpleMaterialPropertyRef(String source) : base(source)
        {
        }

        public SdcSimpleMaterialPropertyRef() : base("SIMPLEMATERIALPROPERTY", Guid.NewGuid())
        {
        }

        public SdcSimpleMaterialPropertyRef(SdcPropertyRef source) : base(source)
        {
        }

        public SdcSimpleMaterialPropertyRef(SdcRef source) : base(source)
        {
        }

        public SdcSimpleMaterialPropertyRef(Guid source) : base("SIMPLEMATERIALPROPERTY", source)
        {
        }

        public static SdcSimpleMaterialPropertyRef Empty = new SdcSimpleMaterialPropertyRef(Guid.Empty);
    }

    /// <summary>
    /// Business entity rather than a node or property; it bundles a thumbnail, a creator string and
    /// a camera. Its Clone is an override, so the base entity type already declares Clone.
    /// </summary>
    [JsonObject]
    public class SdcSnapshot : SdcBusinessEntity
    {
        [JsonProperty("thumbnail")]
        public SdcThumbnailObject Thumbnail = new SdcThumbnailObject();

        [JsonProperty("creator")]
        public string Creator = "";

        [JsonProperty("camera")]
        public SdcCamera Camera = new SdcCamera();

        public SdcSnapshot() : base()
        {
        }

        /// <summary>
        /// Thumbnail and camera are both cloned, so the copy owns separate objects for them, while
        /// Creator is an immutable string.
        /// </summary>
        public SdcSnapshot(SdcSnapshot source) : base(source)
        {
            Thumbnail = (SdcThumbnailObject) source.Thumbnail.Clone();
            Creator = source.Creator;
            Camera = (SdcCamera) source.Camera.Clone();
        }

        public override Object Clone()
        {
            return new SdcSnapshot(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:Snapshot-1.0.0"; } }
    }

    /// <summary>
    /// Snapshot ref built on the business-entity ref hierarchy, so it also accepts business-entity
    /// and abstract business-entity refs; none of these are tag-checked here.
    /// </summary>
    public class SdcSnapshotRef : SdcBusinessEntityRef
    {
        public SdcSnapshotRef(SdcSnapshotRef source) : base(source)
        {
        }

        public SdcSnapshotRef(String source) : base(source)
        {
        }

        public SdcSnapshotRef() : base("SNAPSHOT", Guid.NewGuid())
        {
        }

        public SdcSnapshotRef(SdcBusinessEntityRef source) : base(source)
        {
        }

        public SdcSnapshotRef(SdcBusinessEntityAbstractRef source) : base(source)
        {
        }

        public SdcSnapshotRef(SdcRef source) : base(source)
        {
        }

        public SdcSnapshotRef(Guid source) : base("SNAPSHOT", source)
        {
        }

        public static SdcSnapshotRef Empty = new SdcSnapshotRef(Guid.Empty);
    }

    /// <summary>
    /// Abstract and field-free; it exists only as the common type for the matrix, constant-scale
    /// and translate/rotate/scale properties. It adds no Clone, so each concrete transform must
    /// still implement SdcProperty.Clone.
    /// </summary>
    [JsonObject]
    public abstract class SdcTransformBaseProperty : SdcProperty
    {
        public SdcTransformBaseProperty() : base()
        {
        }

        /// <summary>
        /// Has nothing of its own to copy; it only passes the source on so the name and base data
        /// are copied.
        /// </summary>
        public SdcTransformBaseProperty(SdcTransformBaseProperty source) : base(source)
        {
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:TransformBaseProperty-1.0.0"; } }
    }

    /// <summary>
    /// Not abstract, unlike the property it refers to. Its (type, Guid) constructor lets the three
    /// transform refs pass their own tags down the chain.
    /// </summary>
    public class SdcTransformBasePropertyRef : SdcPropertyRef
    {
        public SdcTransformBasePropertyRef(SdcTransformBasePropertyRef source) : base(source)
        {
        }

        public SdcTransformBasePropertyRef(String source) : base(source)
        {
        }

        public SdcTransformBasePropertyRef() : base("TRANSFORMBASEPROPERTY", Guid.NewGuid())
        {
        }

        public SdcTransformBasePropertyRef(SdcPropertyRef source) : base(source)
        {
        }

        public SdcTransformBasePropertyRef(SdcRef source) : base(source)
        {
        }

        public SdcTransformBasePropertyRef(String type, Guid source) : base(type, source)
        {
        }

        /// <summary>
        /// Shared static instance tagged TRANSFORMBASEPROPERTY with Guid.Empty.
        /// </summary>
        public static SdcTransformBasePropertyRef Empty = new SdcTransformBasePropertyRef("TRANSFORMBASEPROPERTY", Guid.Empty);
    }

    /// <summary>
    /// Transform that applies one uniform scale factor.
    /// </summary>
    [JsonObject]
    public class SdcTransformConstantScaleProperty : SdcTransformBaseProperty
    {
        /// <summary>
        /// Nullable and starts at 1 rather than 0; it is copied by value in the copy constructor.
        /// </summary>
        [JsonProperty("scale")]
        public double? Scale = 1;

        public SdcTransformConstantScaleProperty() : base()
        {
        }

        public SdcTransformConstantScaleProperty(SdcTransformConstantScaleProperty source) : base(source)
        {
            Scale = source.Scale;
        }

        public override Object Clone()
        {
            return new SdcTransformConstantScaleProperty(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:TransformConstantScaleProperty-1.0.0"; } }
    }

    /// <summary>
    /// Ref to a constant-scale transform, tagged TRANSFORMCONSTANTSCALEPROPERTY.
    /// </summary>
    public class SdcTransformConstantScalePropertyRef : SdcTransformBasePropertyRef
    {
        public SdcTransformConstantScalePropertyRef(SdcTransformConstantScalePropertyRef source) : base(source)
        {
        }

        public SdcTransformConstantScalePropertyRef(String source) : base(source)
        {
        }

        public SdcTransformConstantScalePropertyRef() : base("TRANSFORMCONSTANTSCALEPROPERTY", Guid.NewGuid())
        {
        }

        public SdcTransformConstantScalePropertyRef(SdcTransformBasePropertyRef source) : base(source)
        {
        }

        public SdcTransformConstantScalePropertyRef(SdcPropertyRef source) : base(source)
        {
        }

        public SdcTransformConstantScalePropertyRef(SdcRef source) : base(source)
        {
        }

        public SdcTransformConstantScalePropertyRef(Guid source) : base("TRANSFORMCONSTANTSCALEPROPERTY", source)
        {
        }

        public static SdcTransformConstantScalePropertyRef Empty = new SdcTransformConstantScalePropertyRef(Guid.Empty);
    }

    /// <summary>
    /// Transform split into translate, rotate and scale parts.
    /// </summary>
    [JsonObject]
    public class SdcTransformProperty : SdcTransformBaseProperty
    {
        [JsonProperty("translate")]
        public SdcVector3 Translate = new SdcVector3();

        [JsonProperty("rotate")]
        public SdcQuaternion Rotate = new SdcQuaternion();

        /// <summary>
        /// Starts at (1, 1, 1) rather than the vector's default constructor value, while translate
        /// and rotate use their default constructors.
        /// </summary>
        [JsonProperty("scale")]
        public SdcVector3 Scale = new SdcVector3(1, 1, 1);

        public SdcTransformProperty() : base()
        {
        }

        /// <summary>
        /// Scale may be null and then stays null in the copy, but Translate and Rotate are cloned
        /// without a null check, so the source must have both set.
        /// </summary>
        public SdcTransformProperty(SdcTransformProperty source) : base(source)
        {
            Translate = (SdcVector3) source.Translate.Clone();
            Rotate = (SdcQuaternion) source.Rotate.Clone();
            Scale = source.Scale == null ? null : (SdcVector3) source.Scale.Clone();
        }

        public override Object Clone()
        {
            return new SdcTransformProperty(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:TransformProperty-1.0.0"; } }
    }

    /// <summary>
    /// Ref to a translate/rotate/scale transform, tagged TRANSFORMPROPERTY.
    /// </summary>
    public class SdcTransformPropertyRef : SdcTransformBasePropertyRef
    {
        public SdcTransformPropertyRef(SdcTransformPropertyRef source) : base(source)
        {
        }

        public SdcTransformPropertyRef(String source) : base(source)
        {
        }

        public SdcTransformPropertyRef() : base("TRANSFORMPROPERTY", Guid.NewGuid())
        {
        }

        public SdcTransformPropertyRef(SdcTransformBasePropertyRef source) : base(source)
        {
        }

        public SdcTransformPropertyRef(SdcPropertyRef source) : base(source)
        {
        }

        public SdcTransformPropertyRef(SdcRef source) : base(source)
        {
        }

        public SdcTransformPropertyRef(Guid source) : base("TRANSFORMPROPERTY", source)
        {
        }

        public static SdcTransformPropertyRef Empty = new SdcTransformPropertyRef(Guid.Empty);
    }

    /// <summary>
    /// Property naming a unit through an optional reference.
    /// </summary>
    [JsonObject]
    public class SdcUnitProperty : SdcProperty
    {
        /// <summary>
        /// Starts as null, unlike the inline members of other properties in this file, so a new
        /// unit property has no unit until one is assigned.
        /// </summary>
        [JsonProperty("unit")]
        public SdcReference Unit = null;

        public SdcUnitProperty() : base()
        {
        }

        /// <summary>
        /// The reference is cloned only when present; a null unit is carried over as null.
        /// </summary>
        public SdcUnitProperty(SdcUnitProperty source) : base(source)
        {
            Unit = source.Unit == null ? null : (SdcReference) source.Unit.Clone();
        }

        public override Object Clone()
        {
            return new SdcUnitProperty(this);
        }

        protected override string SdcJsonType { get { return "lanrefen.sg:UnitProperty-1.0.0"; } }
    }

    /// <summary>
    /// Ref to a unit property, tagged UNITPROPERTY by its default and Guid constructors.
    /// </summary>
    public class SdcUnitPropertyRef : SdcPropertyRef
    {
        public SdcUnitPropertyRef(SdcUnitPropertyRef source) : base(source)
        {
        }

        public SdcUnitPropertyRef(String source) : base(source)
        {
        }

        public SdcUnitPropertyRef() : base("UNITPROPERTY", Guid.NewGuid())
        {
        }

        public SdcUnitPropertyRef(SdcPropertyRef source) : base(source)
        {
        }

        public SdcUnitPropertyRef(SdcRef source) : base(source)
        {
        }

        public SdcUnitPropertyRef(Guid source) : base("UNITPROPERTY", source)
        {
        }

        public static SdcUnitPropertyRef Empty = new SdcUnitPropertyRef(Guid.Empty);
    }
}
