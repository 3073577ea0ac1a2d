/*
 * Typed reference to a tool component, resolved through a class-wide delegate the same way as the
 * machine reference: DerefAsync fails fast when no delegate is set, and IsValid reports false for
 * a null result or any other failure.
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
    [TypeConverter(typeof(RefTypeConverter<SdcToolComponentRef>))]
    public class SdcToolComponentRef : SdcAbstractHardwareRef
    {
        /// <summary>
        /// One static delegate shared by every SdcToolComponentRef; it must be set before
        /// DerefAsync is called.
        /// </summary>
        public static Func<SdcToolComponentRef, Task<SdcToolComponent>> Dereferencer { private get; set; }

        public async Task<SdcToolComponent> DerefAsync()
        {
            if (Dereferencer == null)
            {
                throw new DereferencerNotConfiguredException<SdcToolComponentRef>();
            }
            return await Dereferencer(this);
        }

        /// <summary>
        /// The not-configured exception is rethrown so setup errors are not reported as invalid
        /// references; every other exception becomes false, including the NullReferenceException
        /// from awaiting a null task returned by the delegate.
        /// </summary>
        public async Task<bool> IsValid()
        {
            try
            {
                var result = await DerefAsync();
                return result != null;
            }
            catch (DereferencerNotConfiguredException<SdcToolComponentRef>)
            {
                throw;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public SdcToolComponentRef(SdcToolComponentRef source) : base(source) { }

        public SdcToolComponentRef(string source) : base(source) { }

        public SdcToolComponentRef() : base("TOOLCOMPONENT", Guid.NewGuid()) { }

        public SdcToolComponentRef(SdcAbstractHardwareRef source) : base(source) { }

        public SdcToolComponentRef(SdcPartRef source) : base(source) { }

        public SdcToolComponentRef(SdcComponentRef source) : base(source) { }

        public SdcToolComponentRef(SdcRef source) : base(source) { }

        public SdcToolComponentRef(Guid source) : base("TOOLCOMPONENT", source) { }

        public static SdcToolComponentRef Empty = new SdcToolComponentRef(Guid.Empty);
    }
}
