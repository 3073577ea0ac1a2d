/*
 * Magazine assembly model that reaches storage only through static delegates assigned from
 * outside, and tracks which tool sits in each numbered garage. Create, Read, Update and Delete
 * each check their delegate and throw the matching NotConfigured exception when it is null, so the
 * delegates must be assigned before any of these is called. The magazine reference and the garage
 * entries live in the inherited Instances map. The magazine uses a fixed key, and each garage uses
 * a key from SdcMagazine.GetGarageKey. Every garage method except EmptyGarage dereferences the
 * magazine on each call to learn GarageCount, then walks garages 1 through GarageCount.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using lanrefen.prd.v1_0_0;
using lanrefen.st.v1_0_0;
using lanrefen.vm.v1_0_0;
using Newtonsoft.Json;

namespace Lantezo.Schema.V1009
{
    public class MagazineAssembly : HardwareAssembly, lanrefen.generated.IRefable
    {
        /// <summary>
        /// Instances key reserved for the magazine reference, kept apart from the garage keys made
        /// by SdcMagazine.GetGarageKey.
        /// </summary>
        const string _magazineRef = "MagazineRef";

        /// <summary>
        /// Static with a private getter: one delegate serves every MagazineAssembly, and outside
        /// code can assign it but not read it back.
        /// </summary>
        [JsonIgnore]
        public static Func<MagazineAssembly, Task<bool>> Creator { private get; set; }

        public async Task<bool> Create()
        {
            if (null == Creator)
            {
                throw new CreatorNotConfiguredException<MagazineAssembly>();
            }
            return await Creator(this);
        }

        [JsonIgnore]
        public static Func<MagazineAssemblyRef, Task<MagazineAssembly>> Reader { private get; set; }

        /// <summary>
        /// Static because it starts from a ref rather than from an instance.
        /// </summary>
        public static async Task<MagazineAssembly> Read(MagazineAssemblyRef Ref)
        {
            if (null == Reader)
            {
                throw new ReaderNotConfiguredException<MagazineAssembly>();
            }
            return await Reader(Ref);
        }

    	[JsonIgnore]
    	public static Func<MagazineAssembly, Task<bool>> Updater { private get; set; }

        public async Task<bool> Update()
        {
            if (null == Updater)
            {
                throw new UpdaterNotConfiguredException<MagazineAssembly>();
            }
            return await Updater(this);
        }

        [JsonIgnore]
        public static Func<MagazineAssemblyRef, Task<bool>> Deleter { private get; set; }

        public static async Task<bool> Delete(MagazineAssemblyRef Ref)
        {
            if (null == Deleter)
            {
                throw new DeleterNotConfiguredException<MagazineAssembly>();
            }
            return await Deleter(Ref);
        }

        [JsonIgnore]
        public lanrefen.generated.SdcRef Ref => MagazineAssemblyRef;

        /// <summary>
        /// Ties this magazine assembly to its machine assembly; the first constructor sets it from
        /// its argument.
        /// </summary>
        public MachineAssemblyRef MachineAssemblyRef { get; set; }

        [JsonProperty("_id")]
        public MagazineAssemblyRef MagazineAssemblyRef { get; set; } = new MagazineAssemblyRef();

        public MagazineAssembly(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        /// <summary>
        /// Copies the base state first, then reassigns both refs, replacing the fresh
        /// MagazineAssemblyRef made by the property initializer.
        /// </summary>
        public MagazineAssembly(MagazineAssembly other) : base(other)
        {
            MagazineAssemblyRef = other.MagazineAssemblyRef;
            MachineAssemblyRef = other.MachineAssemblyRef;
        }

        public override object Clone()
        {
            return new MagazineAssembly(this);
        }

        public SdcTimestamp LastModifiedTimestamp { get; set; }

        [JsonIgnore]
        public SdcMagazineRef MagazineRef
        {
            // A missing key yields SdcMagazineRef.Empty rather than null, so callers always get a
            // ref to compare.
            get => Instances.ContainsKey(_magazineRef) ? new SdcMagazineRef(Instances[_magazineRef].Component) : SdcMagazineRef.Empty;

            set
            {
                // Assigning Empty removes the entry, so reading it back returns Empty again; any
                // other value overwrites the stored instance.
                if (value == SdcMagazineRef.Empty)
                {
                    if (Instances.ContainsKey(_magazineRef))
                        Instances.Remove(_magazineRef);
                }
                else
                {
                    Instances[_magazineRef] = new SdcComponentInstance { Component = value };
                }
            }
        }

        /// <summary>
        /// Removes the garage entry directly, without dereferencing the magazine or comparing
        /// garageNumber with GarageCount.
        /// </summary>
        public void EmptyGarage(uint garageNumber)
        {
            var garageKey = SdcMagazine.GetGarageKey(garageNumber);

            Instances.Remove(garageKey);
        }

        /// <summary>
        /// Empty garages are left out of the result. For example, with GarageCount 3 and tools in
        /// garages 1 and 3, the map has keys 1 and 3 only.
        /// </summary>
        public async Task<Dictionary<uint, ToolAssemblyRef>> GetContentsOfGaragesAsync()
        {
            Dictionary<uint, ToolAssemblyRef> result = new Dictionary<uint, ToolAssemblyRef>();

            var magazine = await MagazineRef.DerefAsync();

            for (var garageNumber = (uint) 1; garageNumber <= magazine.GarageCount; garageNumber++)
            {
                var garageKey = SdcMagazine.GetGarageKey(garageNumber);

                if (!Instances.ContainsKey(garageKey))
                    continue;

                result[garageNumber] = Instances[garageKey].ToolAssemblyRef;
            }

            return result;
        }

        /// <summary>
        /// Returns the lowest-numbered garage whose entry equals toolAssemblyRef under ==, or 0
        /// when none does; 0 can mean not found because garages are numbered from 1.
        /// </summary>
        public async Task<uint> FindToolInGarageAsync(ToolAssemblyRef toolAssemblyRef)
        {
            var magazine = await MagazineRef.DerefAsync();

            for (var garage = (uint) 1; garage <= magazine.GarageCount; garage++)
            {
                var garageKey = SdcMagazine.GetGarageKey(garage);

                if (!Instances.ContainsKey(garageKey))
                    continue;

                if (Instances[garageKey].ToolAssemblyRef == toolAssemblyRef)
                {
                    return garage;
                }
            }

            return 0;
        }

        /// <summary>
        /// Removes only garage keys 1 through GarageCount, so the MagazineRef entry and any other
        /// keys survive.
        /// </summary>
        public async Task EmptyAllGarages()
        {
            var magazine = await MagazineRef.DerefAsync();

            for (var garageNumber = (uint) 1; garageNumber <= magazine.GarageCount; garageNumber++)
            {
                var garageKey = SdcMagazine.GetGarageKey(garageNumber);

                if (!Instances.ContainsKey(garageKey))
                    continue;

                Instances.Remove(garageKey);
            }
        }


        public async Task AssignToolToGarageAsync(ToolAssemblyRef toolAssemblyRef, uint garageNumber)
        {
            var magazine = await MagazineRef.DerefAsync();

            // With GarageCount 24, garage 24 is stored and garage 25 throws
            // IndexOutOfRangeException; an existing entry for the same garage is replaced.
            if (garageNumber > magazine.GarageCount)
                throw new IndexOutOfRangeException("There aren't that many garages in this magazine");

            var garageKey = SdcMagazine.GetGarageKey(garageNumber);

            Instances[garageKey] = new SdcComponentInstance {Component = toolAssemblyRef};
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.MagazineAssembly";
    }
}
