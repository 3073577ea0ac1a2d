/*
 * Describes a tool assembly, a hardware assembly tied to a machine assembly. It has free-form
 * settings, end data per tool component keyed by number, calibration details and a read-only flag.
 * Persistence goes through static Create, Read, Update and Delete hooks, which must be set first
 * or a not-configured exception is thrown. Root finds the one component instance in the inherited
 * Instances that has no parent connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.vm.v1_0_0;
using Newtonsoft.Json;


namespace Lantezo.Schema.V1009
{
    public class ToolAssembly : HardwareAssembly, lanrefen.generated.IRefable
    {
        [JsonIgnore] public static Func<ToolAssembly, Task<bool>> Creator { private get; set; }

        public async Task<bool> Create()
        {
            if (Creator == null) throw new CreatorNotConfiguredException<ToolAssembly>();
            return await Creator(this);
        }

        [JsonIgnore] public static Func<ToolAssemblyRef, Task<ToolAssembly>> Reader { private get; set; }

        public static async Task<ToolAssembly> Read(ToolAssemblyRef Ref)
        {
            if (Reader == null) throw new ReaderNotConfiguredException<ToolAssembly>();
            return await Reader(Ref);
        }

        [JsonIgnore] public static Func<ToolAssembly, Task<bool>> Updater { private get; set; }

        public async Task<bool> Update()
        {
            if (Updater == null) throw new UpdaterNotConfiguredException<ToolAssembly>();
            return await Updater(this);
        }

        [JsonIgnore] public static Func<ToolAssemblyRef, Task<bool>> Deleter { private get; set; }

        public static async Task<bool> Delete(ToolAssemblyRef Ref)
        {
            if (Deleter == null) throw new DeleterNotConfiguredException<ToolAssembly>();
            return await Deleter(Ref);
        }

        #region Constants

        private const string _calibrationDetails = "CalibrationDetails";

        #endregion

        #region variables

        [JsonProperty("_id")] public ToolAssemblyRef ToolAssemblyRef { get; set; } = new ToolAssemblyRef();

        /// <summary>
        /// Values are typed as object, so any value can be stored; the copy constructor builds a
        /// new dictionary but shares the values.
        /// </summary>
        public Dictionary<string, object> Settings { get; set; } = new Dictionary<string, object>();

        public Dictionary<uint, ToolEndPath> ToolComponentEndData { get; set; } = new Dictionary<uint, ToolEndPath>();

        public ToolAssemblyCalibrationDetails CalibrationDetails { get; set; } =
            new ToolAssemblyCalibrationDetails();

        #endregion

        #region Constructors

        public ToolAssembly(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        /// <summary>
        /// Settings and ToolComponentEndData become new dictionaries that share their values with
        /// the source. ToolAssemblyRef and CalibrationDetails are not assigned in this constructor,
        /// unlike the refs in the fixture and gauge copy constructors.
        /// </summary>
        public ToolAssembly(ToolAssembly toolAssembly) : base(toolAssembly)
        {
            Settings = toolAssembly.Settings.ToDictionary(entry => entry.Key, entry => entry.Value);
            ToolComponentEndData = toolAssembly.ToolComponentEndData.ToDictionary(entry => entry.Key, entry => entry.Value);
            ReadOnly = toolAssembly.ReadOnly;
            MachineAssemblyRef = toolAssembly.MachineAssemblyRef;
        }
        #endregion

        /// <summary>
        /// Relies on the copy constructor, so what that constructor assigns decides what a clone
        /// shares with the source.
        /// </summary>
        public override object Clone()
        {
            return new ToolAssembly(this);
        }

        public MachineAssemblyRef MachineAssemblyRef { get; set; }

        #region IRefable implementation

        /// <summary>
        /// Gets an <see cref="SdcRef"/> to the ToolAssembly instance.
        /// </summary>
        /// <value>The reference.</value>
        [JsonIgnore]
        public SdcRef Ref => ToolAssemblyRef;
        #endregion

        public bool ReadOnly { get; set; }

        [JsonIgnore] 
        public SdcComponentInstance? Root
        {
            get
            {
                // Roots are instances whose ParentConnection is null; a result is returned only
                // when exactly one root exists.
                var roots = Instances.Where(componentInstance => componentInstance.Value.ParentConnection == null).ToArray();
                // For example, a parentless instance A with B connected under it gives A, while
                // two parentless instances, or an empty Instances, give null.
                return roots.Length switch
                {
                    1 => roots[0].Value,
                    _ => null
                };
            }
        }

    
        #region SdcBase overrides

        /// <summary>
        /// Gets the JSON type name for this class.
        /// </summary>
        /// <value>The Sdc JSON type.</value>
        protected override string SdcJsonType => "Lantezo.Schema.V1009.ToolAssembly";
        #endregion
    }
}
