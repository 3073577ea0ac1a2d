/*
 * Models a machine assembly, a hardware assembly whose inherited Instances and Attributes
 * dictionaries hold its machine ref, active tool, mounted qualification gauges and magazines,
 * accessible volume and home position under fixed string keys. Typed properties and the Add and
 * Remove methods translate between those entries and strongly typed objects. Create, Read, Update
 * and Delete forward to static hooks that must be set before use. Mounted gauges and magazines are
 * keyed by the string form of their ref, and removal uses the same key to find them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using lanrefen;
using lanrefen.generated;
using lanrefen.mg.v1_0_0;
using lanrefen.prd.v1_0_0;
using lanrefen.st.v1_0_0;
using lanrefen.vm.v1_0_0;
using Newtonsoft.Json;


namespace Lantezo.Schema.V1009
{
    public class MachineAssembly : HardwareAssembly, IRefable
    {
        /// <summary>
        /// Each persistence hook is static and shared by all instances; calling its method before
        /// the hook is set throws the matching not-configured exception.
        /// </summary>
        [JsonIgnore] public static Func<MachineAssembly, Task<bool>> Creator { private get; set; }

        public async Task<bool> Create()
        {
            if (Creator == null) throw new CreatorNotConfiguredException<MachineAssembly>();
            return await Creator(this);
        }
        [JsonIgnore] public static Func<MachineAssemblyRef, Task<MachineAssembly>> Reader { private get; set; }

        public static async Task<MachineAssembly> Read(MachineAssemblyRef Ref)
        {
            if (Reader == null) throw new ReaderNotConfiguredException<MachineAssembly>();
            return await Reader(Ref);
        }
        [JsonIgnore] public static Func<MachineAssembly, Task<bool>> Updater { private get; set; }

        public async Task<bool> Update()
        {
            if (Updater == null) throw new UpdaterNotConfiguredException<MachineAssembly>();
            return await Updater(this);
        }
        [JsonIgnore] public static Func<MachineAssemblyRef, Task<bool>> Deleter { private get; set; }

        public static async Task<bool> Delete(MachineAssemblyRef Ref)
        {
            if (Deleter == null) throw new DeleterNotConfiguredException<MachineAssembly>();
            return await Deleter(Ref);
        }
        #region Constants

        /// <summary>
        /// Keys into Instances or Attributes; changing one makes entries stored under the old key
        /// invisible to these properties.
        /// </summary>
        private const string _homePosition = "HomePosition";
        private const string _accessibleVolume = "AccessibleVolume";
        private const string _qualificationGauge = "QualificationGaugeAssembly";
        private const string _magazine = "MagazineAssembly";
        private const string _activeToolAssembly = "ActiveToolAssembly";
        private const string _sdcMachineRef = "SdcMachineRef";

        #endregion

        #region Constructors

        /// <summary>
        /// Assigning Empty to ActiveToolAssemblyRef only removes an entry, but MachineRef stores an
        /// entry even for Empty. The MachineRef getter needs that entry, because it reads it
        /// without checking that it exists.
        /// </summary>
        public MachineAssembly(MachineAssemblyRef machineAssemblyRef)
        {
            ActiveToolAssemblyRef = ToolAssemblyRef.Empty;
            MachineAssemblyRef = machineAssemblyRef;
            MachineRef = SdcMachineRef.Empty;
            LastModifiedTimestamp = new SdcTimestamp();
        }

        /// <summary>
        /// Reading AccessibleVolume from the source adds an empty SdcAccessibleVolume to the
        /// source's Attributes if it had none, and reading its MachineRef requires the source to
        /// hold an SdcMachineRef entry.
        /// </summary>
        public MachineAssembly(MachineAssembly machineAssembly) : base(machineAssembly)
        {
            MachineAssemblyRef = machineAssembly.MachineAssemblyRef;
            LastModifiedTimestamp = machineAssembly.LastModifiedTimestamp;
            AccessibleVolume = machineAssembly.AccessibleVolume;
            MachineRef = machineAssembly.MachineRef;
        }
        #endregion

        public override object Clone()
        {
            return new MachineAssembly(this);
        }

        [JsonProperty("_id")] public MachineAssemblyRef MachineAssemblyRef { get; set; }

        #region IRefable implementation

        /// <summary>
        /// Gets an <see cref="SdcRef"/> to the MachineAssembly instance.
        /// </summary>
        /// <value>The reference.</value>
        [JsonIgnore]
        public SdcRef Ref => MachineAssemblyRef;
        #endregion

        #region Database properties

        /// <summary>
        /// When this instance was last changed.
        /// </summary>
        public SdcTimestamp LastModifiedTimestamp { get; set; }

        [JsonIgnore]
        public ToolAssemblyRef ActiveToolAssemblyRef
        {
        // A missing entry reads as ToolAssemblyRef.Empty, so "no active tool" is represented by
        // the entry being absent.
        get => Instances.ContainsKey(_activeToolAssembly) ? new ToolAssemblyRef(Instances[_activeToolAssembly].Component) : ToolAssemblyRef.Empty;
        set {
            // Empty or null clears the entry instead of storing it, which keeps the getter's
            // absence rule true.
            if (ToolAssemblyRef.Empty == value || value == null)
            {
                if (Instances.ContainsKey(_activeToolAssembly))
                {
                    Instances.Remove(_activeToolAssembly);
                }
            }
            else
            {
                Instances[_activeToolAssembly] = new SdcComponentInstance { Component = value };
            }
        }
        }

        [JsonIgnore]
        public SdcMachineRef MachineRef
        {
            get => new SdcMachineRef((Instances[_sdcMachineRef].Component));
            // Null is rejected with a NullReferenceException before anything is stored, so an
            // existing entry stays unchanged.
            set => Instances[_sdcMachineRef] = new SdcComponentInstance { Component = value ?? throw new NullReferenceException() };
        }

        /// <summary>
        /// Evaluated lazily on each enumeration: every instance carrying a gauge attribute yields
        /// that attribute, and an attribute of another type throws InvalidDataException at that
        /// point.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<MountedQualificationGaugeAssembly> MountedQualificationGauges =>
             from f in Instances
                 where f.Value.Attributes.ContainsKey(_qualificationGauge)
                 let mountedGauge = f.Value.Attributes[_qualificationGauge] as MountedQualificationGaugeAssembly ??
                                                    throw new InvalidDataException()
                 select WithInstanceRef(f.Value, mountedGauge);

        /// <summary>
        /// Overwrites the gauge's ref with the instance's own QualificationGaugeAssemblyRef and
        /// returns the same object, so the stored attribute is changed in place rather than copied.
        /// </summary>
        MountedQualificationGaugeAssembly WithInstanceRef(SdcComponentInstance instance, MountedQualificationGaugeAssembly mountedGauge)
        {
            mountedGauge.QualificationGaugeAssemblyRef = instance.QualificationGaugeAssemblyRef;
            return mountedGauge;
        }


        [JsonIgnore]
        public IEnumerable<MountedMagazineAssembly> MountedMagazines =>
            from f in Instances
            where f.Value.Attributes.ContainsKey(_magazine)
            let mountedMagazine = f.Value.Attributes[_magazine] as MountedMagazineAssembly ??
                                  throw new InvalidDataException()
            select WithInstanceRef(f.Value, mountedMagazine);

        /// <summary>
        /// Works like the gauge overload: the stored magazine object gets the instance's
        /// MagazineAssemblyRef and is returned as is.
        /// </summary>
        MountedMagazineAssembly WithInstanceRef(SdcComponentInstance instance, MountedMagazineAssembly mountedMagazine)
        {
            mountedMagazine.MagazineAssemblyRef = instance.MagazineAssemblyRef;
            return mountedMagazine;
        }

        public void AddMountedQualificationGaugeAssembly(
            MountedQualificationGaugeAssembly mountedQualificationGaugeAssembly)
        {
            // The entry is keyed by the ref's AsString and holds the ref as Component. It stores
            // the mounted gauge under the gauge attribute key, which is what
            // MountedQualificationGauges filters on.
            Instances.Add(mountedQualificationGaugeAssembly.QualificationGaugeAssemblyRef.AsString,
                new SdcComponentInstance
                {
                    Component = mountedQualificationGaugeAssembly.QualificationGaugeAssemblyRef,
                    Attributes = {{_qualificationGauge, mountedQualificationGaugeAssembly}}
                });
        }

        public void AddMountedMagazineAssembly(MountedMagazineAssembly mountedMagazineAssembly)
        {
            Instances.Add(mountedMagazineAssembly.MagazineAssemblyRef.AsString,
                new SdcComponentInstance
                {
                    Component = mountedMagazineAssembly.MagazineAssemblyRef,
                    Attributes = {{_magazine, mountedMagazineAssembly}}
                });
        }

        public void RemoveMountedMagazine(MountedMagazineAssembly mountedMagazineAssembly)
        {
            // Removal happens only when a mounted magazine with an equal ref is found; enumerating
            // MountedMagazines here can throw InvalidDataException if any magazine attribute has
            // the wrong type.
            if (MountedMagazines.Any(tool => tool.MagazineAssemblyRef == mountedMagazineAssembly.MagazineAssemblyRef))
            {
                Instances.Remove(mountedMagazineAssembly.MagazineAssemblyRef.AsString);
            }
        }

        public void RemoveMountedQualificationGauge(MountedQualificationGaugeAssembly mountedQualificationGaugeAssembly)
        {
            // Uses the same check as for magazines: the gauge entry is removed by its ref's string
            // key only after a mounted gauge with an equal ref is found.
            if (MountedQualificationGauges.Any(tool =>
                tool.QualificationGaugeAssemblyRef == mountedQualificationGaugeAssembly.QualificationGaugeAssemblyRef))
            {
                Instances.Remove(mountedQualificationGaugeAssembly.QualificationGaugeAssemblyRef.AsString);
            }
        }

        [JsonIgnore]
        public SdcBox AccessibleVolume
        {
            get
            {
                // The getter creates an empty SdcAccessibleVolume when none exists, so even
                // reading this property changes Attributes.
                if (!Attributes.ContainsKey(_accessibleVolume))
                {
                    Attributes[_accessibleVolume] = new SdcAccessibleVolume();
                }

                // If the attribute under this key is of another type, the as-cast gives null and
                // the dereference then throws NullReferenceException.
                return (Attributes[_accessibleVolume] as SdcAccessibleVolume)!.Volume;
            }

            set
            {
                if (!Attributes.ContainsKey(_accessibleVolume))
                {
                    Attributes[_accessibleVolume] = new SdcAccessibleVolume();
                }

                (Attributes[_accessibleVolume] as SdcAccessibleVolume)!.Volume = value;
            }
        }


        /// <summary>
        /// Unlike AccessibleVolume, nothing is created here: a missing entry, or one of another
        /// type, gives null.
        /// </summary>
        [JsonIgnore] public SdcWellKnownPosition? HomePosition =>
            Attributes.ContainsKey(_homePosition) ? Attributes[_homePosition] as SdcWellKnownPosition : null;

        #endregion

        #region SdcBase overrides

        /// <summary>
        /// Gets the JSON type name for this class.
        /// </summary>
        /// <value>The Sdc JSON type.</value>
        protected override string SdcJsonType => "Lantezo.Schema.V1009.MachineAssembly";
        #endregion
    }
}
