/*
 * Tool magazine hardware with a garage count, its own _id reference and helpers that read
 * connector types from its kinematic graph and build per-garage attribute keys. Clone goes through
 * the copy constructor, which copies only the garage count beyond the base fields, so
 * SdcMagazineRef keeps its fresh initializer value.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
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
using System.Collections;

namespace lanrefen.vm.v1_0_0
{
    [JsonObject]
    public class SdcMagazine : SdcAbstractHardware, IRefable
    {
        public async Task<IEnumerable<string>> ConnectionTypes()
        {
            var types = new List<string>();
            // Resolves the kinematic graph first, so this method throws whatever DerefAsync
            // throws, and a null graph fails at kg.Nodes.
            var kg = await KinematicGraph.DerefAsync();
            foreach (var node in kg.Nodes)
            {
                // Keeps the type of each connector node in enumeration order, duplicates included;
                // nodes of other kinds are skipped.
                if (node.Value is lanrefen.kg.v1_0_0.SdcConnectorNode connector)
                    types.Add(connector.ConnectorType);
            }
            return types;
        }

        public static string GetGarageKey(UInt32 garage)
        {
            // For garage 3 this gives Garage_3_Contents; the unsigned parameter rules out negative
            // numbers.
            return string.Format(GarageKeyTemplate, garage);
        }
        [JsonIgnore]
        private static string GarageKeyTemplate
        {
            get
            {
                return "Garage_{0}_Contents";
            }
        }

        [JsonProperty("_id")]
        public SdcMagazineRef SdcMagazineRef { get; set; } = new SdcMagazineRef();

        [JsonProperty("garageCount")]
        public short GarageCount = 0;

        [JsonIgnore]
        public virtual SdcRef Ref
        {
            get
            {
                return SdcMagazineRef;
            }
        }

        public override object Clone()
        {
            return new SdcMagazine(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.vm:Magazine-1.0.0";
            }
        }

        public SdcMagazine()
        {
        }

        public SdcMagazine(SdcMagazine source)
            : base(source)
        {
            GarageCount = source.GarageCount;
        }
    }
}
