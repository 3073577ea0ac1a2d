/*
 * Machine hardware with its own _id reference, a kind-of-machine value, a list of compatible
 * controller types and a motion-properties attribute. Ref exposes the id for IRefable, and Clone
 * goes through the copy constructor.
 */
using System.Collections.Generic;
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
    public class SdcMachine : SdcAbstractHardware, IRefable
    {
        /// <summary>
        /// This list has no JsonProperty attribute; the copy constructor copies its entries into a
        /// new list.
        /// </summary>
        public List<Lantezo.Schema.V1009.ControllerRef> CompatibleControllerTypes { get; set; } = new List<Lantezo.Schema.V1009.ControllerRef>();

        [JsonProperty("_id")]
        public SdcMachineRef SdcMachineRef { get; set; } = new SdcMachineRef();

        [JsonProperty("kindOfMachine")]
        public SdcEnum_KindOfMachine__SdcMachine KindOfMachine;

        [JsonIgnore]
        public Lantezo.Schema.V1009.MotionProperties MotionProperties
        {
            get
            {
                // The setter stores the value in Attributes under MotionProperties, the same key
                // this getter passes to GetAttribute; the as cast returns null for anything that
                // is not MotionProperties.
                return GetAttribute("MotionProperties") as Lantezo.Schema.V1009.MotionProperties;
            }
            set
            {
                // Indexer assignment adds the key or overwrites the old value; assigning null
                // stores a null entry and leaves the key in place.
                Attributes["MotionProperties"] = value;
            }
        }

        [JsonIgnore]
        public virtual SdcRef Ref
        {
            get
            {
                return SdcMachineRef;
            }
        }

        public override object Clone()
        {
            return new SdcMachine(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.vm:Machine-1.0.0";
            }
        }

        public SdcMachine()
        {
        }

        public SdcMachine(SdcMachine source)
            : base(source)
        {
            // SdcMachineRef is not assigned here, so the copy keeps the new reference from the
            // property initializer, which carries a different Guid from the source's.
            KindOfMachine = source.KindOfMachine;
            CompatibleControllerTypes = source.CompatibleControllerTypes == null
                ? null
                : new List<Lantezo.Schema.V1009.ControllerRef>(source.CompatibleControllerTypes);
        }
    }
}
