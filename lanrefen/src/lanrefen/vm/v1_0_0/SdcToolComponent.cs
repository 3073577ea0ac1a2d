/*
 * Tool component hardware with its own _id reference, a list of ends, connector nodes and
 * calibration routine ids, and a helper that finds its mount connector type in the kinematic
 * graph. The abstract SdcToolComponentEnd reports the reference of each known end subclass, and
 * SdcToolComponentEndRef finds an end inside a component that it looks up by reference.
 */
using System;
using System.Threading.Tasks;
using System.IO;
using Lantezo.Util;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.ws.v1_0_0;
using lanrefen.cg.v1_0_0;
using lanrefen.kg.v1_0_0;
using lanrefen.sg.v1_0_0;
using Newtonsoft;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Linq;
using Lantezo.Schema.V1009;

namespace lanrefen.vm.v1_0_0
{
    [JsonObject]
    public class SdcToolComponent : SdcAbstractHardware, IRefable
    {
        /// <summary>
        /// The copy constructor copies neither this nor CompatibleCalibrationRoutines, so a clone
        /// starts with an empty list for each.
        /// </summary>
        public IEnumerable<lanrefen.kg.v1_0_0.SdcConnectorNode> Connections { get; set; } = new List<lanrefen.kg.v1_0_0.SdcConnectorNode>();
        public readonly List<CalibrationRoutineId> CompatibleCalibrationRoutines = new List<CalibrationRoutineId>();

        public async Task<string> ConnectionType()
        {
            // Returns the connector type of the first mount node in enumeration order, or an empty
            // string when there is none; a null graph makes kg.Nodes throw.
            var kg = await KinematicGraph.DerefAsync();
            foreach (var node in kg.Nodes)
            {
                if (node.Value is SdcMountNode mountNode)
                    return mountNode.ConnectorType;
            }
            return string.Empty;
        }

        [JsonProperty("_id")]
        public SdcToolComponentRef SdcToolComponentRef { get; set; } = new SdcToolComponentRef();

        [JsonIgnore]
        public virtual SdcRef Ref
        {
            get
            {
                return SdcToolComponentRef;
            }
        }

        [JsonProperty("ends")]
        public readonly List<SdcToolComponentEnd> Ends = new List<SdcToolComponentEnd>();

        public override object Clone()
        {
            return new SdcToolComponent(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.vm:ToolComponent-1.0.0";
            }
        }

        public SdcToolComponent()
        {
        }

        public SdcToolComponent(SdcToolComponent source)
            : base(source)
        {
            // A new list of the same end objects; SdcToolComponentRef is not copied, so the clone
            // keeps the fresh id from its initializer.
            Ends = source.Ends.ToList();
        }
    }

    [JsonObject]
    public abstract class SdcToolComponentEnd : SdcBase
    {
        public abstract object Clone();

        /// <summary>
        /// Computed on every read from the subclass's own reference property; an end of any other
        /// subclass throws InvalidDataException.
        /// </summary>
        public SdcToolComponentEndRef SdcToolComponentEndRef => this switch
        {
            SdcStylusCylinderEnd s => s.SdcStylusCylinderEndRef,
            SdcStylusSphereEnd s => s.SdcStylusSphereEndRef,
            SdcStylusDiskEnd s => s.SdcStylusDiskEndRef,
            _ => throw new InvalidDataException("Argh"),
        };

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.vm:ToolComponentEnd-1.0.0";
            }
        }

        public SdcToolComponentEnd()
        {

        }

        public SdcToolComponentEnd(SdcToolComponentEnd source)
            : base(source)
        {

        }
    }

    [TypeConverter(typeof(RefTypeConverter<SdcToolComponentEndRef>))]
    public class SdcToolComponentEndRef : SdcRef
    {
        public SdcToolComponentEnd DeRef(SdcToolComponentRef componentId, IDictionary<SdcToolComponentRef, SdcToolComponent> components)
        {
            // Throws if componentId is missing from components (KeyNotFoundException for a
            // Dictionary) and InvalidOperationException from First when no end matches; an end of
            // an unlisted subclass throws during the search.
            return components[componentId].Ends.First(end => end.SdcToolComponentEndRef == this);
        }

        public SdcToolComponentEndRef(SdcToolComponentEndRef source) : base(source) { }

        public SdcToolComponentEndRef(string source) : base(source) { }

        public SdcToolComponentEndRef() : base("TOOLCOMPONENTEND", Guid.NewGuid()) { }

        public SdcToolComponentEndRef(SdcRef source) : base(source) { }

        public SdcToolComponentEndRef(string type, Guid source) : base(type, source) { }

        public static SdcToolComponentEndRef Empty = new SdcToolComponentEndRef("TOOLCOMPONENTEND", Guid.Empty);
    }
}
