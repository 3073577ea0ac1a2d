/*
 * Describes a fixture assembly, a hardware assembly that belongs to a machine assembly, with
 * persistence handed to static hooks. Create, Read, Update and Delete each forward to a static
 * delegate that the host sets beforehand, and each throws a not-configured exception when its
 * delegate is missing. The fixture itself is kept as a component instance under the key FixtureRef
 * in the inherited Instances collection.
 */
using System;
using System.Threading.Tasks;
using lanrefen;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.vm.v1_0_0;
using Newtonsoft.Json;


namespace Lantezo.Schema.V1009
{
    public class FixtureAssembly : HardwareAssembly, lanrefen.generated.IRefable
    {
        /// <summary>
        /// Static, so one hook serves every FixtureAssembly; the private getter means callers can
        /// only set it, and Create is the only way it is reached.
        /// </summary>
        [JsonIgnore] public static Func<FixtureAssembly, Task<bool>> Creator { private get; set; }

        public async Task<bool> Create()
        {
            if (Creator == null) throw new CreatorNotConfiguredException<FixtureAssembly>();
            return await Creator(this);
        }

        [JsonIgnore] public static Func<FixtureAssemblyRef, Task<FixtureAssembly>> Reader { private get; set; }

        public static async Task<FixtureAssembly> Read(FixtureAssemblyRef Ref)
        {
            if (Reader == null) throw new ReaderNotConfiguredException<FixtureAssembly>();
            return await Reader(Ref);
        }

        [JsonIgnore] public static Func<FixtureAssembly, Task<bool>> Updater { private get; set; }

        public async Task<bool> Update()
        {
            if (Updater == null) throw new UpdaterNotConfiguredException<FixtureAssembly>();
            return await Updater(this);
        }

        [JsonIgnore] public static Func<FixtureAssemblyRef, Task<bool>> Deleter { private get; set; }

        public static async Task<bool> Delete(FixtureAssemblyRef Ref)
        {
            if (Deleter == null) throw new DeleterNotConfiguredException<FixtureAssembly>();
            return await Deleter(Ref);
        }

        /// <summary>
        /// Serialized as _id; a new object gets a fresh ref from the initializer, and the copy
        /// constructor then overwrites it with the source's ref.
        /// </summary>
        [JsonProperty("_id")] public FixtureAssemblyRef FixtureAssemblyRef { get; set; } = new FixtureAssemblyRef();

        #region Contructors

        public FixtureAssembly(MachineAssemblyRef machineAssemblyRef) : base()
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        /// <summary>
        /// The copy keeps the source's ref, so a clone refers to the same stored fixture assembly
        /// as the original.
        /// </summary>
        public FixtureAssembly(FixtureAssembly other) : base(other)
        {
            FixtureAssemblyRef = other.FixtureAssemblyRef;
            MachineAssemblyRef = other.MachineAssemblyRef;
        }

        #endregion

        public MachineAssemblyRef MachineAssemblyRef { get; set; }

        #region IRefable implementation
        [JsonIgnore] public SdcRef Ref => FixtureAssemblyRef;

        #endregion

        #region ICloneable implentation

        public override object Clone()
        {
            return new FixtureAssembly(this);
        }

        #endregion

        #region SdcBase overrides

        /// <summary>
        /// Gets the JSON type name for this class.
        /// </summary>
        /// <value>The Sdc JSON type.</value>
        protected override string SdcJsonType => "Lantezo.Schema.V1009.FixtureAssembly";
        #endregion

        [JsonIgnore]
        public SdcFixtureRef FixtureRef
        {
            // When no FixtureRef entry exists, the getter returns SdcFixtureRef.Empty rather than
            // failing.
            get => Instances.ContainsKey("FixtureRef") ? new SdcFixtureRef(Instances["FixtureRef"].Component) : SdcFixtureRef.Empty;
            set => Instances["FixtureRef"] = new SdcComponentInstance { Component = value };
        }
    } 
}
