/*
 * Tests the lanrefen schema classes and the Lantezo.Schema.V1009 helpers. It covers JSON round
 * trips through the project's JsonConvert (type tags, camelCase names, enums as strings, ids
 * kept), the ids and copies of new records, SdcRef parsing and equality, and magazine and machine
 * assembly bookkeeping. It also covers the merged kinematic and collision graphs of a tool
 * assembly and their deep clones, quaternion-to-Euler and case-conversion helpers, and reading
 * MetIL instructions into their classes. Some tests assign static Dereferencer delegates on ref
 * types and never reset them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using lanrefen.cg.v1_0_0;
using lanrefen.ds.v1_0_0;
using lanrefen.generated;
using lanrefen.kg.v1_0_0;
using lanrefen.mt.v1_0_0;
using lanrefen.prd.v1_0_0;
using lanrefen.rt.v1_0_0;
using lanrefen.vm.v1_0_0;
using Lantezo.Schema.V1009;
using Lantezo.Schema.V1009.Exceptions;
using Lantezo.Schema.V1009.MetILInstructions;
using Newtonsoft.Json.Linq;
using Xunit;
using JsonConvert = Lantezo.Schema.V1009.JsonConvert;
using KgConnector = lanrefen.kg.v1_0_0.SdcConnectorNode;
using CgConnector = lanrefen.cg.v1_0_0.SdcConnectorNode;

public class LanrefenTests
{
    [Fact]
    public void JsonConvert_RoundTripsPolymorphicObject_CamelCase_EnumsAsStrings()
    {
        // Type is left unset. SdcEnum_Type__SdcDataPoint has only Field, and the test expects it
        // written by name as "Field" rather than as a number.
        var point = new SdcDataPoint { Label = "d", DataSet = new SdcFloat64 { Value = 2.5 } };
        var json = JsonConvert.SerializeObject(point);
        // The nested SdcFloat64 is written with a $type tag that joins the lanrefen.ds prefix, the
        // type name and the version.
        Assert.Contains("\"$type\":\"lanrefen.ds:Float64-1.0.0\"", json);
        Assert.Contains("\"type\":\"Field\"", json);

        // The object is read back as the base SdcDataObject, and the $type tags must restore both
        // the SdcDataPoint and the SdcFloat64 inside it.
        var back = JsonConvert.DeserializeObject<SdcDataObject>(json);
        var dataSet = Assert.IsType<SdcFloat64>(Assert.IsType<SdcDataPoint>(back).DataSet);
        Assert.Equal(2.5, dataSet.Value);

        var alignment = new Alignment { AlignmentRef = new AlignmentRef(), Name = "A1" };
        var alignmentJson = JsonConvert.SerializeObject(alignment);
        Assert.Contains("\"name\":\"A1\"", alignmentJson);
        // The ref created on the object must survive the round trip and compare equal to the
        // original.
        Assert.Equal(alignment.AlignmentRef, JsonConvert.DeserializeObject<Alignment>(alignmentJson).AlignmentRef);

        // A stored configuration value keeps its own id when read back.
        var value = new ConfigurationValue(new MachineAssemblyRef()) { Key = "k", Value = "v" };
        Assert.Equal(value.ConfigurationValueRef, JsonConvert.DeserializeObject<ConfigurationValue>(JsonConvert.SerializeObject(value)).ConfigurationValueRef);
    }

    // A new record has an id of its own type, and a copy holds all that the source holds,
    // with maps and elements of its own.
    [Fact]
    public void NewRecordsHaveTheirIds_AndCopiesAreWholeAndSeparate()
    {
        var version = new FirmwareVersion();
        var versionJson = JsonConvert.SerializeObject(version);
        // The stored id begins with the type's own prefix, FIRMWAREVERSION:, much as an
        // AlignmentRef begins with ALIGN:.
        Assert.Contains("\"_id\":\"FIRMWAREVERSION:", versionJson);
        Assert.Equal(version.Ref, JsonConvert.DeserializeObject<FirmwareVersion>(versionJson).Ref);

        var controller = new Controller { PartNumber = "P-1", Description = "arm" };
        controller.Capabilities["axes"] = "3";
        // After cloning, the copy's capability is changed to 5. The tuple below expects the
        // original to still hold 3, and the copy's ref to be a CONTROLLER id with the part number
        // and description carried over.
        var controllerCopy = (Controller)controller.Clone();
        controllerCopy.Capabilities["axes"] = "5";
        Assert.Equal(("CONTROLLER", "P-1", "arm", "3"), (controllerCopy.Ref.AsString.Split(':')[0], controllerCopy.PartNumber, controllerCopy.Description, controller.Capabilities["axes"]));

        var process = new bpmn.def.v1_0_0.SdcSubProcess();
        process.Elements["t"] = new bpmn.def.v1_0_0.SdcUserTask { Name = "check" };
        ((bpmn.def.v1_0_0.SdcProcess)process.Clone()).Elements["t"].Name = "changed";
        Assert.Equal("check", process.Elements["t"].Name);

        var range = new SdcRange4();
        // Data index 3 is the fourth component of the range maximum. The value 7 must come back
        // after serializing and reading again.
        range.Maximum.Data[3] = 7;
        Assert.Equal(7, JsonConvert.DeserializeObject<SdcRange4>(JsonConvert.SerializeObject(range)).Maximum.Data[3]);
    }

    [Fact]
    public async Task SdcRef_StringParseEquality_AndDerefWithoutDereferencerThrows()
    {
        var guid = System.Guid.NewGuid();
        var byGuid = new AlignmentRef(guid);
        var parsed = new AlignmentRef(guid.ToString());
        // A ref built from a Guid is written as its prefix and the guid. Building it from the bare
        // guid string gives the same text, and == compares by value.
        Assert.Equal("ALIGN:" + guid, byGuid.AsString);
        Assert.Equal(byGuid.AsString, parsed.AsString);
        Assert.True(byGuid == parsed);
        Assert.False(byGuid == new AlignmentRef());
        // AsGuid takes the guid after the prefix, whatever that prefix is.
        Assert.Equal(guid, new SdcRef("OTHER:" + guid).AsGuid);

        // No Dereferencer was ever set for AlignmentRef, so resolving a ref is expected to throw.
        await Assert.ThrowsAsync<DereferencerNotConfiguredException<AlignmentRef>>(() => byGuid.DerefAsync());
    }

    [Fact]
    public async Task MagazineAssembly_AssignFindAndEmptyGarages()
    {
        // Every magazine ref now resolves to a magazine with three garages. The test expects
        // garages numbered 1 to 3, a result of 0 when the tool is in no garage, and garage 4
        // rejected.
        SdcMagazineRef.Dereferencer = _ => Task.FromResult(new SdcMagazine { GarageCount = 3 });
        var magazine = new MagazineAssembly(new MachineAssemblyRef()) { MagazineRef = new SdcMagazineRef() };
        var tool = new ToolAssemblyRef();

        await magazine.AssignToolToGarageAsync(tool, 2);
        Assert.Equal(2u, await magazine.FindToolInGarageAsync(tool));
        magazine.EmptyGarage(2);
        Assert.Equal(0u, await magazine.FindToolInGarageAsync(tool));

        await magazine.AssignToolToGarageAsync(tool, 1);
        await magazine.AssignToolToGarageAsync(new ToolAssemblyRef(), 3);
        await magazine.EmptyAllGarages();
        // After two garages are filled, emptying all garages must leave the contents list empty.
        Assert.Empty(await magazine.GetContentsOfGaragesAsync());
        await Assert.ThrowsAsync<System.IndexOutOfRangeException>(() => magazine.AssignToolToGarageAsync(tool, 4));
    }

    [Fact]
    public void MachineAssembly_MountsAndRemovesMagazineAndGauge()
    {
        var machine = new MachineAssembly(new MachineAssemblyRef());
        var magazine = new MountedMagazineAssembly(new MagazineAssemblyRef());
        var gauge = new MountedQualificationGaugeAssembly(new QualificationGaugeAssemblyRef());

        // Mounting and removing use the same objects. The lists are compared by their refs, and
        // both must be empty at the end.
        machine.AddMountedMagazineAssembly(magazine);
        machine.AddMountedQualificationGaugeAssembly(gauge);
        Assert.Equal(magazine.MagazineAssemblyRef, machine.MountedMagazines.Single().MagazineAssemblyRef);
        Assert.Equal(gauge.QualificationGaugeAssemblyRef, machine.MountedQualificationGauges.Single().QualificationGaugeAssemblyRef);

        machine.RemoveMountedMagazine(magazine);
        machine.RemoveMountedQualificationGauge(gauge);
        Assert.Empty(machine.MountedMagazines);
        Assert.Empty(machine.MountedQualificationGauges);
    }

    /// <summary>
    /// The graphs' node maps are keyed by the string form of each node's ref.
    /// </summary>
    private static string Key(SdcRef r) => r.AsString;

    [Fact]
    public async Task HardwareAssembly_GraphsAndJointsThroughDereferencers_DeepCloneIsEqualAndSeparate()
    {
        // Part A: connector on a joint; part B: mount on a joint with the same name.
        var aConnector = new KgConnector();
        // Part A is a joint named Wrist with a connector as its child. Part B is a mount whose
        // child is a second joint, also named Wrist.
        var aJoint = new SdcRotationalJointNode { Name = "Wrist" };
        aJoint.Children.Add(aConnector.SdcConnectorNodeRef);
        var aKinematic = new SdcKinematicGraph("A", aJoint.SdcRotationalJointNodeRef,
            new Dictionary<string, lanrefen.kg.v1_0_0.SdcNode> { [Key(aJoint.SdcRotationalJointNodeRef)] = aJoint, [Key(aConnector.SdcConnectorNodeRef)] = aConnector });
        // The collision-graph connector gets a ref built from the kinematic connector's string, so
        // both graphs name the connector with the same id.
        var aCgConnector = new CgConnector { SdcConnectorNodeRef = new lanrefen.cg.v1_0_0.SdcConnectorNodeRef(aConnector.SdcConnectorNodeRef.AsString) };
        var aCollision = new SdcCollisionGraph("A", aCgConnector.SdcConnectorNodeRef,
            new Dictionary<string, lanrefen.cg.v1_0_0.SdcNode> { [Key(aCgConnector.SdcConnectorNodeRef)] = aCgConnector });

        var bMount = new SdcMountNode();
        var bJoint = new SdcRotationalJointNode { Name = "Wrist" };
        bMount.Children.Add(bJoint.SdcRotationalJointNodeRef);
        var bKinematic = new SdcKinematicGraph("B", bMount.SdcMountNodeRef,
            new Dictionary<string, lanrefen.kg.v1_0_0.SdcNode> { [Key(bMount.SdcMountNodeRef)] = bMount, [Key(bJoint.SdcRotationalJointNodeRef)] = bJoint });
        var bSphere = new SdcSphereNode();
        var bCollision = new SdcCollisionGraph("B", bSphere.SdcSphereNodeRef,
            new Dictionary<string, lanrefen.cg.v1_0_0.SdcNode> { [Key(bSphere.SdcSphereNodeRef)] = bSphere });

        var partA = new SdcToolComponent { KinematicGraph = aKinematic.SdcKinematicGraphRef, CollisionGraph = aCollision.SdcCollisionGraphRef };
        var partB = new SdcToolComponent { KinematicGraph = bKinematic.SdcKinematicGraphRef, CollisionGraph = bCollision.SdcCollisionGraphRef };
        var aRef = new SdcToolComponentRef();
        var bRef = new SdcToolComponentRef();
        // Components are looked up by SdcRef key, so the lookup depends on the ref types' equality
        // and hash code.
        var parts = new Dictionary<SdcRef, SdcToolComponent> { [aRef] = partA, [bRef] = partB };
        var kinematics = new[] { aKinematic, bKinematic };
        var collisions = new[] { aCollision, bCollision };
        // These delegates let the assembly turn component refs and graph refs into objects while
        // it builds its merged graphs.
        SdcToolComponentRef.Dereferencer = r => Task.FromResult(parts[r]);
        SdcKinematicGraphRef.Dereferencer = r => Task.FromResult(kinematics.Single(g => g.SdcKinematicGraphRef == r));
        SdcCollisionGraphRef.Dereferencer = r => Task.FromResult(collisions.Single(g => g.SdcCollisionGraphRef == r));

        var assembly = new ToolAssembly(new MachineAssemblyRef());
        var rootInstance = new SdcComponentInstance { Component = aRef };
        var childInstance = new SdcComponentInstance { Component = bRef };
        var connection = new SdcConnection();
        // The connection ties A's connector to B's mount. Stored as the ParentConnection attribute
        // of instance b, it makes b a child of a.
        connection.ParentConnectors.Add(aConnector.SdcConnectorNodeRef);
        connection.ChildMounts.Add(bMount.SdcMountNodeRef);
        childInstance.Attributes["ParentConnection"] = connection;
        assembly.Instances["a"] = rootInstance;
        assembly.Instances["b"] = childInstance;

        var kinematic = await assembly.GetKinematicGraphAsync();
        var collision = await assembly.GetCollisionGraphAsync();
        // Four nodes are expected: A's joint and connector and B's mount and joint. The merged
        // connector's only child must be B's mount, tagged with b's instance ref.
        Assert.Equal(4, kinematic.Nodes.Count);
        var mergedConnector = kinematic.Nodes.Values.OfType<KgConnector>().Single();
        var childMount = kinematic.Nodes[mergedConnector.Children.Single().AsString];
        Assert.IsType<SdcMountNode>(childMount);
        Assert.Equal(childInstance.SdcComponentInstanceRef, childMount.SdcComponentInstanceRef);
        var cgConnector = collision.Nodes.Values.OfType<CgConnector>().Single();
        // In the collision graph, A's connector takes B's root sphere as its only child.
        Assert.Equal(collision.Nodes.Values.OfType<SdcSphereNode>().Single().SdcNodeRef, cgConnector.Children.Single());
        // Both joints are named Wrist, so the joint names are expected to be numbered, giving
        // "Wrist (1)" and "Wrist (2)".
        Assert.Equal(new[] { "Wrist (1)", "Wrist (2)" }, (await assembly.GetJointsAsync()).Keys.OrderBy(k => k));

        var instanceRef = new SdcComponentInstanceRef();
        var kinematicClone = aKinematic.DeepClone(instanceRef);
        var collisionClone = aCollision.DeepClone(instanceRef);
        // Two clones made with the same instance ref must have the same node keys, so clone refs
        // depend only on the source and that instance ref.
        Assert.Equal(aKinematic.DeepClone(instanceRef).Clone.Nodes.Keys, kinematicClone.Clone.Nodes.Keys);
        // The map from original refs to clone refs must send the original root joint to the
        // clone's root.
        Assert.Equal(kinematicClone.MapOriginalRefsToCloneRefs[aJoint.SdcRotationalJointNodeRef], kinematicClone.Clone.Root);
        var clonedJoint = Assert.IsType<SdcRotationalJointNode>(kinematicClone.Clone.RootNode);
        Assert.NotSame(aJoint, clonedJoint);
        Assert.Equal("Wrist", clonedJoint.Name);
        Assert.Equal(kinematicClone.MapOriginalRefsToCloneRefs[aConnector.SdcConnectorNodeRef], clonedJoint.Children.Single());
        // The original joint still points at the original connector, which shows the clone left
        // the source untouched.
        Assert.Equal(aJoint.Children.Single(), aConnector.SdcConnectorNodeRef);
        Assert.IsType<CgConnector>(collisionClone.Clone.RootNode);
        Assert.NotEqual(aCollision.Root, collisionClone.Clone.Root);
    }

    [Fact]
    public void Quaternion_ToEulerXYZ_AndCaseConverters()
    {
        var s = System.Math.Sqrt(0.5);
        // With s = √0.5 ≈ 0.7071 in the last two places, the test expects a quarter turn about z
        // only: X and Y angles of 0 and a Z angle of π/2, checked to nine decimal places.
        var angles = new SdcQuaternion(0, 0, s, s).ToEulerXYZ();
        Assert.Equal(0, angles[0], 9);
        Assert.Equal(0, angles[1], 9);
        Assert.Equal(System.Math.PI / 2, angles[2], 9);

        Assert.Equal("machine_assembly_ref", "MachineAssemblyRef".PascalCaseToSnakeCase());
        Assert.Equal("machineAssemblyRef", "machine_assembly_ref".SnakeCaseTolowerCamelCase());
        // A leading underscore is kept. In the next line, the double underscore in "a__b" becomes
        // a single underscore between the capitals.
        Assert.Equal("_foo_bar", "_FooBar".lowerCamelCaseToSnakeCase());
        Assert.Equal("A_B", "a__b".SnakeCaseToPascalCase());
    }

    [Fact]
    public void MetILDocument_ReadsOneInstructionOfEachKindIntoItsClass()
    {
        // The first instruction gives its normal as an object with a data array, while the scan
        // gives its normal as a bare array, and both forms must load. The Execute entry has no
        // class of its own.
        const string json = @"{""instructions"":[
            {""discriminator"":""MeasurePoint"",""guid"":""0f8fad5b-d9cb-469f-a165-70867728950e"",""toolEndIndex"":1,""additionalParameters"":{""touchSpeed"":""2.5""},
             ""nominalSurfacePoint"":{""location"":[1,2,3],""normal"":{""data"":[0,0,1]}}},
            {""discriminator"":""MoveAbsolute"",""toolEndIndex"":0,""destination"":[10,20,30],""specifiedJointPositions"":{""A"":90,""B"":-45}},
            {""discriminator"":""MoveToSafePosition""},
            {""discriminator"":""ScanPoints"",""nominalSurfacePoints"":[{""location"":[4,5,6],""normal"":[1,0,0]}]},
            {""discriminator"":""Execute"",""additionalParameters"":{""EntryPointName"":""\""StaticAlignment\""""}}]}";
        // The instructions are read with the project's serializer, which uses each entry's
        // discriminator to pick the class.
        var instructions = JObject.Parse(json)["instructions"].ToObject<List<MetILInstruction>>(JsonConvert.JsonSerializer);

        var measure = Assert.IsType<MeasurePoint>(instructions[0]);
        // ToolEndIndex is unsigned, Z is the third element of the location array, and touchSpeed
        // stays the string "2.5".
        Assert.Equal((1u, 3.0, 1.0, "2.5"), (measure.ToolEndIndex, measure.NominalSurfacePoint.Location.Z, measure.NominalSurfacePoint.Normal.Z, measure.AdditionalParameters["touchSpeed"]));
        Assert.Equal(new System.Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), measure.Guid);
        var move = Assert.IsType<MoveAbsolute>(instructions[1]);
        Assert.Equal((20.0, -45.0), (move.Destination.Y, move.SpecifiedJointPositions["B"]));
        Assert.IsType<MoveToSafePosition>(instructions[2]);
        Assert.Equal(5.0, Assert.IsType<ScanPoints>(instructions[3]).NominalSurfacePoints.Single().Location.Y);
        // An exact type check: the unknown Execute discriminator must give the base
        // MetILInstruction, not a subclass.
        Assert.Equal(typeof(MetILInstruction), instructions[4].GetType());
        // The escaped quotes inside the JSON value stay part of the stored string.
        Assert.Equal("\"StaticAlignment\"", instructions[4].AdditionalParameters["EntryPointName"]);

        var written = JsonConvert.SerializeObject(move);
        // Writing a MoveAbsolute adds its discriminator, so reading it back as the base type
        // restores MoveAbsolute.
        Assert.Contains("\"discriminator\":\"MoveAbsolute\"", written);
        Assert.IsType<MoveAbsolute>(JsonConvert.DeserializeObject<MetILInstruction>(written));
    }
}
