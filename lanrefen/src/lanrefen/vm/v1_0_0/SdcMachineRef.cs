/*
 * Typed reference to a machine, resolved to the machine itself through a delegate set once on the
 * class. DerefAsync calls that delegate, and IsValid turns lookup failures into false but still
 * surfaces a missing delegate; new ids are tagged MACHINE.
 */
using System;
using System.Threading.Tasks;
using Lantezo.Util;
using Lantezo.Schema.V1009.Exceptions;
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

namespace lanrefen.vm.v1_0_0
{
    [TypeConverter(typeof(RefTypeConverter<SdcMachineRef>))]
    public class SdcMachineRef : SdcAbstractHardwareRef
    {
        /// <summary>
        /// Static, so one delegate serves every SdcMachineRef; code outside can set it, but only
        /// this class can read it.
        /// </summary>
        public static Func<SdcMachineRef, Task<SdcMachine>> Dereferencer { private get; set; }

        public async Task<SdcMachine> DerefAsync()
        {
            if (Dereferencer == null)
            {
                throw new DereferencerNotConfiguredException<SdcMachineRef>();
            }
            return await Dereferencer(this);
        }

        /// <summary>
        /// Returns false when the delegate yields null or throws anything other than the
        /// not-configured exception; that exception is rethrown with its stack trace intact, so
        /// setup errors are not reported as invalid references.
        /// </summary>
        public async Task<bool> IsValid()
        {
            try
            {
                var result = await DerefAsync();
                return result != null;
            }
            catch (DereferencerNotConfiguredException<SdcMachineRef>)
            {
                throw;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public SdcMachineRef(SdcMachineRef source) : base(source) { }

        public SdcMachineRef(string source) : base(source) { }

        public SdcMachineRef() : base("MACHINE", Guid.NewGuid()) { }

        public SdcMachineRef(SdcAbstractHardwareRef source) : base(source) { }

        public SdcMachineRef(SdcPartRef source) : base(source) { }

        public SdcMachineRef(SdcComponentRef source) : base(source) { }

        public SdcMachineRef(SdcRef source) : base(source) { }

        public SdcMachineRef(Guid source) : base("MACHINE", source) { }

        public static SdcMachineRef Empty = new SdcMachineRef(Guid.Empty);
    }
}
