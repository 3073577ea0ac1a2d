/*
 * Describes a qualification gauge assembly, a hardware assembly tied to a machine assembly. It
 * carries the gauge's cone and stem dimensions and holds the gauge itself as a component instance
 * under the key QualificationGaugeRef. Create, Read, Update and Delete forward to static hooks
 * that the host assigns beforehand, and each throws its not-configured exception if its hook is
 * missing. The _id ref gives the object its identity, and the copy constructor keeps that ref.
 */
using System;
using System.Threading.Tasks;
using lanrefen;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.st.v1_0_0;
using lanrefen.vm.v1_0_0;
using Newtonsoft.Json;


namespace Lantezo.Schema.V1009
{
    public class QualificationGaugeAssembly : HardwareAssembly, lanrefen.generated.IRefable
    {
        [JsonIgnore] public static Func<QualificationGaugeAssembly, Task<bool>> Creator { private get; set; }

        public async Task<bool> Create()
        {
            if (Creator == null) throw new CreatorNotConfiguredException<QualificationGaugeAssembly>();
            return await Creator(this);
        }

        /// <summary>
        /// Static and settable only from outside; the static Read method is the sole caller of the
        /// getter.
        /// </summary>
        [JsonIgnore] public static Func<QualificationGaugeAssemblyRef, Task<QualificationGaugeAssembly>> Reader
        {
            private get;
            set;
        }

        public static async Task<QualificationGaugeAssembly> Read(QualificationGaugeAssemblyRef Ref)
        {
            if (Reader == null) throw new ReaderNotConfiguredException<QualificationGaugeAssembly>();
            return await Reader(Ref);
        }

        [JsonIgnore] public static Func<QualificationGaugeAssembly, Task<bool>> Updater { private get; set; }

        public async Task<bool> Update()
        {
            if (Updater == null) throw new UpdaterNotConfiguredException<QualificationGaugeAssembly>();
            return await Updater(this);
        }

        [JsonIgnore] public static Func<QualificationGaugeAssemblyRef, Task<bool>> Deleter { private get; set; }

        public static async Task<bool> Delete(QualificationGaugeAssemblyRef Ref)
        {
            if (Deleter == null) throw new DeleterNotConfiguredException<QualificationGaugeAssembly>();
            return await Deleter(Ref);
        }

        #region IRefable implementation

        /// <summary>
        /// Gets an <see cref="SdcRef"/> to the QualificationGaugeAssembly instance.
        /// </summary>
        /// <value>The reference.</value>
        [JsonIgnore]
        public SdcRef Ref => QualificationGaugeAssemblyRef;
        #endregion
        public MachineAssemblyRef MachineAssemblyRef { get; set; }
        /// <summary>
        /// Serialized as _id and also returned by Ref; a new object gets a fresh ref from the
        /// initializer.
        /// </summary>
        [JsonProperty("_id")] public QualificationGaugeAssemblyRef QualificationGaugeAssemblyRef { get; set; } =
            new QualificationGaugeAssemblyRef();


        #region Contructors

        /// <summary>
        /// The ref comes from the initializer; only the owning machine assembly is set here.
        /// </summary>
        public QualificationGaugeAssembly(MachineAssemblyRef machineAssemblyRef) : base()
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        /// <summary>
        /// Only the two refs are assigned in this constructor; LastModifiedTimestamp and the cone
        /// and stem dimensions are not copied here.
        /// </summary>
        public QualificationGaugeAssembly(QualificationGaugeAssembly other) : base(other)
        {
            QualificationGaugeAssemblyRef = other.QualificationGaugeAssemblyRef;
            MachineAssemblyRef = other.MachineAssemblyRef;
        }

        #endregion

        #region Cloneable implementation

        public override object Clone()
        {
            return new QualificationGaugeAssembly(this);
        }
        #endregion

        public SdcTimestamp LastModifiedTimestamp { get; set; }

        [JsonIgnore]
        public SdcQualificationGaugeRef QualificationGaugeRef
        {
            // A missing entry reads as SdcQualificationGaugeRef.Empty, which matches the setter,
            // since the setter stores Empty by removing the entry.
            get => Instances.ContainsKey("QualificationGaugeRef") ? new SdcQualificationGaugeRef(Instances["QualificationGaugeRef"].Component) : SdcQualificationGaugeRef.Empty;
            set
            {
                // Assigning Empty removes any entry rather than storing one, so an absent entry
                // means no gauge.
                if (value == SdcQualificationGaugeRef.Empty)
                {
                    if (Instances.ContainsKey("QualificationGaugeRef"))
                    {
                        Instances.Remove("QualificationGaugeRef");
                    }
                }
                else
                {
                    Instances["QualificationGaugeRef"] = new SdcComponentInstance { Component = value };
                }
            }
        }

        /// <summary>
        /// Plain doubles that default to 0 and are not validated here, so zero or negative sizes
        /// are accepted.
        /// </summary>
        public double ConeHeight { get; set; }
        public double ConeMajorDiameter { get; set; }
        public double ConeMinorDiameter { get; set; }
        public double Diameter { get; set; }
        public double StemLength { get; set; }
        
        #region SdcBase overrides

        /// <summary>
        /// Gets the JSON type name for this class.
        /// </summary>
        /// <value>The Sdc JSON type.</value>
        protected override string SdcJsonType => "Lantezo.Schema.V1009.QualificationGaugeAssembly";
        #endregion
    }
}
