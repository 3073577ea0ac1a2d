/*
 * Defines the JSON-mapped entities of a test plan. A plan holds suites and representations by
 * string key, a suite holds tests and system instances, a test holds requirements, and
 * requirements hold KPIs. A measure ties a KPI reference to an optional value and a parent
 * component, and discrete data groups sets, layouts, details, data objects and attributes. Every
 * entity copies itself through a copy constructor that Clone calls. These copies rebuild each
 * dictionary but keep its values shared, so a clone of any collection-holding entity is shallow
 * below its own maps. Matching Ref classes pair a fixed kind string with a Guid to form typed
 * references.
 */
#pragma warning disable 169
#pragma warning disable 108
#pragma warning disable RECS0017
#pragma warning disable 618
#pragma warning disable 1591

using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace lanrefen.tst.v1_0_0
{
    using prd = lanrefen.prd.v1_0_0;
    using rt = lanrefen.rt.v1_0_0;

    /// <summary>
    /// Value starts null, so code that reads a measure must handle one that has no value yet.
    /// KpiRef and Parent start as new reference objects.
    /// </summary>
    [JsonObject]
    public class SdcMeasure : prd.SdcBusinessEntity
    {
        [JsonProperty("kpiRef")]
        public SdcKPIRef KpiRef = new SdcKPIRef();
        [JsonProperty("value")]
        public rt.SdcDataObject Value = null;
        [JsonProperty("parent")]
        public prd.SdcComponentRef Parent = new prd.SdcComponentRef();

        public SdcMeasure()
        {
            // no code
        }

        public SdcMeasure(SdcMeasure source)
            : base(source) {
            // KpiRef and Parent are shared with the source, while Value gets its own clone when
            // present. After copying, only the value is independent of the source.
            KpiRef = source.KpiRef;
            Value = source.Value != null ? (rt.SdcDataObject)source.Value.Clone() : null;
            Parent = source.Parent;
        }

        public override object Clone() { return new SdcMeasure(this); }

        protected override string SdcJsonType => "lanrefen.tst:Measure-1.0.0";

    } // SdcMeasure

    /// <summary>
    /// Every Ref class in this file follows one pattern. A kind string such as MEASURE is paired
    /// with a Guid, and the no-argument constructor draws a new Guid on each call. The Guid
    /// constructor keeps the given Guid, and Empty is one static instance built on Guid.Empty.
    /// </summary>
    public class SdcMeasureRef : prd.SdcBusinessEntityRef
    {
        public SdcMeasureRef(SdcMeasureRef source) : base(source) { /* no code */ }
        public SdcMeasureRef(string source) : base(source) { /* no code */ }
        public SdcMeasureRef() : base("MEASURE", Guid.NewGuid()) { /* no code */ }
        public SdcMeasureRef(prd.SdcBusinessEntityRef source) : base(source) { /* no code */ }
        public SdcMeasureRef(prd.SdcBusinessEntityAbstractRef source) : base(source) { /* no code */ }
        public SdcMeasureRef(generated.SdcRef source) : base(source) { /* no code */ }
        public SdcMeasureRef(Guid source) : base("MEASURE", source) { /* no code */ }
        public static SdcMeasureRef Empty = new SdcMeasureRef(Guid.Empty);
    } // SdcMeasureRef

    /// <summary>
    /// KPIs are held by string key. The readonly map can be replaced only in a constructor, as the
    /// copy constructor does.
    /// </summary>
    [JsonObject]
    public class SdcRequirements : prd.SdcBusinessEntity
    {
        [JsonProperty("kpis")]
        public readonly Dictionary<string,SdcKPI> Kpis = new Dictionary<string, SdcKPI>();

        public SdcRequirements()
        {
            // no code
        }

        public SdcRequirements(SdcRequirements source)
            : base(source) {
            // ToDictionary builds a new map with the same keys and the same SdcKPI objects. Adding
            // or removing entries in the copy leaves the source alone, but editing a shared KPI
            // shows in both. A null source map throws ArgumentNullException.
            Kpis = source.Kpis.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        public override object Clone() { return new SdcRequirements(this); }

        protected override string SdcJsonType => "lanrefen.tst:Requirements-1.0.0";

    } // SdcRequirements

    public class SdcRequirementsRef : prd.SdcBusinessEntityRef
    {
        public SdcRequirementsRef(SdcRequirementsRef source) : base(source) { /* no code */ }
        public SdcRequirementsRef(string source) : base(source) { /* no code */ }
        public SdcRequirementsRef() : base("REQUIREMENTS", Guid.NewGuid()) { /* no code */ }
        public SdcRequirementsRef(prd.SdcBusinessEntityRef source) : base(source) { /* no code */ }
        public SdcRequirementsRef(prd.SdcBusinessEntityAbstractRef source) : base(source) { /* no code */ }
        public SdcRequirementsRef(generated.SdcRef source) : base(source) { /* no code */ }
        public SdcRequirementsRef(Guid source) : base("REQUIREMENTS", source) { /* no code */ }
        public static SdcRequirementsRef Empty = new SdcRequirementsRef(Guid.Empty);
    } // SdcRequirementsRef

    /// <summary>
    /// ComponentInstance and Produces start null. Notes starts as a new comment, and Test starts as
    /// a TEST reference with a fresh Guid.
    /// </summary>
    [JsonObject]
    public class SdcSystemInstance : prd.SdcBusinessEntity
    {
        [JsonProperty("componentInstance")]
        public prd.SdcComponentInstance ComponentInstance = null;
        [JsonProperty("notes")]
        public prd.SdcComment Notes = new prd.SdcComment();
        [JsonProperty("produces")]
        public prd.SdcProduces Produces = null;
        [JsonProperty("test")]
        public SdcTestRef Test = new SdcTestRef();

        public SdcSystemInstance()
        {
            // no code
        }

        public SdcSystemInstance(SdcSystemInstance source)
            : base(source) {
            // ComponentInstance and Produces may be null, so they are cloned only when present.
            // Notes is set by the field initializer but may still be null after deserialization.
            ComponentInstance = source.ComponentInstance != null ? (prd.SdcComponentInstance)source.ComponentInstance.Clone() : null;
            Notes = source.Notes != null ? (prd.SdcComment)source.Notes.Clone() : null;
            Produces = source.Produces != null ? (prd.SdcProduces)source.Produces.Clone() : null;
            // Test is the only member shared by reference; the other three are cloned when
            // present.
            Test = source.Test;
        }

        public override object Clone() { return new SdcSystemInstance(this); }

        protected override string SdcJsonType => "lanrefen.tst:SystemInstance-1.0.0";

    } // SdcSystemInstance

    public class SdcSystemInstanceRef : prd.SdcBusinessEntityRef
    {
        public SdcSystemInstanceRef(SdcSystemInstanceRef source) : base(source) { /* no code */ }
        public SdcSystemInstanceRef(string source) : base(source) { /* no code */ }
        public SdcSystemInstanceRef() : base("SYSTEMINSTANCE", Guid.NewGuid()) { /* no code */ }
        public SdcSystemInstanceRef(prd.SdcBusinessEntityRef source) : base(source) { /* no code */ }
        public SdcSystemInstanceRef(prd.SdcBusinessEntityAbstractRef source) : base(source) { /* no code */ }
        public SdcSystemInstanceRef(generated.SdcRef source) : base(source) { /* no code */ }
        public SdcSystemInstanceRef(Guid source) : base("SYSTEMINSTANCE", source) { /* no code */ }
        public static SdcSystemInstanceRef Empty = new SdcSystemInstanceRef(Guid.Empty);
    } // SdcSystemInstanceRef

    /// <summary>
    /// Requirements are held by string key. Copying goes through the same dictionary rebuild as the
    /// other entities.
    /// </summary>
    [JsonObject]
    public class SdcTest : prd.SdcBusinessEntity
    {
        [JsonProperty("requirements")]
        public readonly Dictionary<string,SdcRequirements> Requirements = new Dictionary<string, SdcRequirements>();

        public SdcTest()
        {
            // no code
        }

        public SdcTest(SdcTest source)
            : base(source) {
            // The copy shares each SdcRequirements object with the source, so editing a
            // requirement through either test affects both.
            Requirements = source.Requirements.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        public override object Clone() { return new SdcTest(this); }

        protected override string SdcJsonType => "lanrefen.tst:Test-1.0.0";

    } // SdcTest

    /// <summary>
    /// Root of the hierarchy. It derives from generated.SdcBase rather than the business-entity
    /// base, as does SdcRepresentation.
    /// </summary>
    [JsonObject]
    public class SdcTestPlan : generated.SdcBase
    {
        [JsonProperty("suites")]
        public readonly Dictionary<string,SdcTestSuite> Suites = new Dictionary<string, SdcTestSuite>();
        /// <summary>
        /// rep is looked up from the enclosing lanrefen.tst namespace, so this type resolves to
        /// SdcRepresentation in lanrefen.tst.rep.v1_0_0 further down this file.
        /// </summary>
        [JsonProperty("reps")]
        public readonly Dictionary<string,rep.v1_0_0.SdcRepresentation> Reps = new Dictionary<string, rep.v1_0_0.SdcRepresentation>();

        public SdcTestPlan()
        {
            // no code
        }

        public SdcTestPlan(SdcTestPlan source)
            : base(source) {
            // Both maps are rebuilt but their values are shared. Cloning a plan therefore does not
            // clone the suites, tests, systems or representations under it.
            Suites = source.Suites.ToDictionary(entry => entry.Key, entry => entry.Value);
            Reps = source.Reps.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        /// <summary>
        /// Declared with new rather than override, so this body runs only when called through an
        /// SdcTestPlan-typed reference or a subclass.
        /// </summary>
        public virtual new object Clone() { return new SdcTestPlan(this); }

        protected override string SdcJsonType => "lanrefen.tst:TestPlan-1.0.0";

    } // SdcTestPlan

    /// <summary>
    /// This reference derives directly from generated.SdcRef, matching the plan's base. It
    /// therefore has no constructors that take business-entity references.
    /// </summary>
    public class SdcTestPlanRef : generated.SdcRef
    {
        public SdcTestPlanRef(SdcTestPlanRef source) : base(source) { /* no code */ }
        public SdcTestPlanRef(string source) : base(source) { /* no code */ }
        public SdcTestPlanRef() : base("TESTPLAN", Guid.NewGuid()) { /* no code */ }
        public SdcTestPlanRef(generated.SdcRef source) : base(source) { /* no code */ }
        public SdcTestPlanRef(Guid source) : base("TESTPLAN", source) { /* no code */ }
        public static SdcTestPlanRef Empty = new SdcTestPlanRef(Guid.Empty);
    } // SdcTestPlanRef

    public class SdcTestRef : prd.SdcBusinessEntityRef
    {
        public SdcTestRef(SdcTestRef source) : base(source) { /* no code */ }
        public SdcTestRef(string source) : base(source) { /* no code */ }
        public SdcTestRef() : base("TEST", Guid.NewGuid()) { /* no code */ }
        public SdcTestRef(prd.SdcBusinessEntityRef source) : base(source) { /* no code */ }
        public SdcTestRef(prd.SdcBusinessEntityAbstractRef source) : base(source) { /* no code */ }
        public SdcTestRef(generated.SdcRef source) : base(source) { /* no code */ }
        public SdcTestRef(Guid source) : base("TEST", source) { /* no code */ }
        public static SdcTestRef Empty = new SdcTestRef(Guid.Empty);
    } // SdcTestRef

    /// <summary>
    /// Notes starts null here, unlike SdcSystemInstance, where it starts as a new comment.
    /// </summary>
    [JsonObject]
    public class SdcTestSuite : prd.SdcBusinessEntity
    {
        [JsonProperty("tests")]
        public readonly Dictionary<string,SdcTest> Tests = new Dictionary<string, SdcTest>();
        [JsonProperty("systems")]
        public readonly Dictionary<string,SdcSystemInstance> Systems = new Dictionary<string, SdcSystemInstance>();
        [JsonProperty("notes")]
        public prd.SdcComment Notes = null;

        public SdcTestSuite()
        {
            // no code
        }

        public SdcTestSuite(SdcTestSuite source)
            : base(source) {
            // Tests and Systems are rebuilt with shared values, while Notes is cloned when
            // present. Only the notes become independent of the source.
            Tests = source.Tests.ToDictionary(entry => entry.Key, entry => entry.Value);
            Systems = source.Systems.ToDictionary(entry => entry.Key, entry => entry.Value);
            Notes = source.Notes != null ? (prd.SdcComment)source.Notes.Clone() : null;
        }

        public override object Clone() { return new SdcTestSuite(this); }

        protected override string SdcJsonType => "lanrefen.tst:TestSuite-1.0.0";

    } // SdcTestSuite

    public class SdcTestSuiteRef : prd.SdcBusinessEntityRef
    {
        public SdcTestSuiteRef(SdcTestSuiteRef source) : base(source) { /* no code */ }
        public SdcTestSuiteRef(string source) : base(source) { /* no code */ }
        public SdcTestSuiteRef() : base("TESTSUITE", Guid.NewGuid()) { /* no code */ }
        public SdcTestSuiteRef(prd.SdcBusinessEntityRef source) : base(source) { /* no code */ }
        public SdcTestSuiteRef(prd.SdcBusinessEntityAbstractRef source) : base(source) { /* no code */ }
        public SdcTestSuiteRef(generated.SdcRef source) : base(source) { /* no code */ }
        public SdcTestSuiteRef(Guid source) : base("TESTSUITE", source) { /* no code */ }
        public static SdcTestSuiteRef Empty = new SdcTestSuiteRef(Guid.Empty);
    } // SdcTestSuiteRef

} // namespace lanrefen.tst.v1_0_0

namespace lanrefen.tst.rep.v1_0_0
{
    using prd = lanrefen.prd.v1_0_0;
    using rt = lanrefen.rt.v1_0_0;

    /// <summary>
    /// The Attributes map can hold any SdcBusinessEntityAbstract subtype under a string key.
    /// </summary>
    [JsonObject]
    public class SdcDiscreteData : prd.SdcBusinessEntity
    {
        [JsonProperty("sets")]
        public readonly Dictionary<string,rt.SdcSetBase> Sets = new Dictionary<string, rt.SdcSetBase>();
        [JsonProperty("layouts")]
        public readonly Dictionary<string,rt.SdcLayoutBase> Layouts = new Dictionary<string, rt.SdcLayoutBase>();
        [JsonProperty("details")]
        public readonly Dictionary<string,rt.SdcDetails> Details = new Dictionary<string, rt.SdcDetails>();
        [JsonProperty("dataObjects")]
        public readonly Dictionary<string,rt.SdcDataObject> DataObjects = new Dictionary<string, rt.SdcDataObject>();
        [JsonProperty("attributes")]
        public readonly Dictionary<string,prd.SdcBusinessEntityAbstract> Attributes = new Dictionary<string, prd.SdcBusinessEntityAbstract>();

        public SdcDiscreteData()
        {
            // no code
        }

        public SdcDiscreteData(SdcDiscreteData source)
            : base(source) {
            // Each of the five maps is rebuilt with ToDictionary, so the copy owns its
            // dictionaries but shares every stored value with the source. None of the values is
            // cloned.
            Sets = source.Sets.ToDictionary(entry => entry.Key, entry => entry.Value);
            Layouts = source.Layouts.ToDictionary(entry => entry.Key, entry => entry.Value);
            Details = source.Details.ToDictionary(entry => entry.Key, entry => entry.Value);
            DataObjects = source.DataObjects.ToDictionary(entry => entry.Key, entry => entry.Value);
            Attributes = source.Attributes.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        public override object Clone() { return new SdcDiscreteData(this); }

        protected override string SdcJsonType => "lanrefen.tst.rep:DiscreteData-1.0.0";

    } // SdcDiscreteData

    public class SdcDiscreteDataRef : prd.SdcBusinessEntityRef
    {
        public SdcDiscreteDataRef(SdcDiscreteDataRef source) : base(source) { /* no code */ }
        public SdcDiscreteDataRef(string source) : base(source) { /* no code */ }
        public SdcDiscreteDataRef() : base("DISCRETEDATA", Guid.NewGuid()) { /* no code */ }
        public SdcDiscreteDataRef(prd.SdcBusinessEntityRef source) : base(source) { /* no code */ }
        public SdcDiscreteDataRef(prd.SdcBusinessEntityAbstractRef source) : base(source) { /* no code */ }
        public SdcDiscreteDataRef(generated.SdcRef source) : base(source) { /* no code */ }
        public SdcDiscreteDataRef(Guid source) : base("DISCRETEDATA", source) { /* no code */ }
        public static SdcDiscreteDataRef Empty = new SdcDiscreteDataRef(Guid.Empty);
    } // SdcDiscreteDataRef

    [JsonObject]
	public class SdcRepresentation : generated.SdcBase
    {
        /// <summary>
        /// Artifacts can hold any SdcBusinessEntityAbstract subtype, keyed by string.
        /// </summary>
        [JsonProperty("artifacts")]
        public readonly Dictionary<string, prd.SdcBusinessEntityAbstract> Artifacts = new Dictionary<string, prd.SdcBusinessEntityAbstract>();

        public SdcRepresentation()
        {
            // no code
        }

        public SdcRepresentation(SdcRepresentation source)
            : base(source) {
            // The map is rebuilt, but its artifacts are shared with the source.
            Artifacts = source.Artifacts.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        /// <summary>
        /// Declared with new rather than override, so this body runs only when called through an
        /// SdcRepresentation-typed reference or a subclass.
        /// </summary>
        public virtual new object Clone() { return new SdcRepresentation(this); }

        protected override string SdcJsonType => "lanrefen.tst.rep:Representation-1.0.0";

    }
    /// <summary>
    /// Derives directly from generated.SdcRef, like SdcTestPlanRef, so only string, Guid and SdcRef
    /// sources are accepted.
    /// </summary>
    public class SdcRepresentationRef : generated.SdcRef
    {
        public SdcRepresentationRef(SdcRepresentationRef source) : base(source) { /* no code */ }
        public SdcRepresentationRef(string source) : base(source) { /* no code */ }
        public SdcRepresentationRef() : base("REPRESENTATION", Guid.NewGuid()) { /* no code */ }
        public SdcRepresentationRef(generated.SdcRef source) : base(source) { /* no code */ }
        public SdcRepresentationRef(Guid source) : base("REPRESENTATION", source) { /* no code */ }
        public static SdcRepresentationRef Empty = new SdcRepresentationRef(Guid.Empty);
    } // SdcRepresentationRef
} // namespace lanrefen.tst.rep.v1_0_0
