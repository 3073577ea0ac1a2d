/*
 * Resolves a qualification gauge reference to its gauge through one static delegate shared by
 * every SdcQualificationGaugeRef and set before any lookup. DerefAsync fails fast when it is
 * unset, and IsValid maps the lookup's outcome to true or false.
 */
using Lantezo.Schema.V1009.Exceptions;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace lanrefen.vm.v1_0_0
{
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<SdcQualificationGaugeRef>))]
    public partial class SdcQualificationGaugeRef : SdcAbstractHardwareRef
    {
        // custom provided
    }

    public partial class SdcQualificationGaugeRef
    {
        public static Func<SdcQualificationGaugeRef, Task<SdcQualificationGauge>> Dereferencer { private get; set; }

        public async Task<SdcQualificationGauge> DerefAsync()
        {
            // we should never be here if the factory is correctly setup
            if (Dereferencer == null) throw new DereferencerNotConfiguredException<SdcQualificationGaugeRef>();

            return await Dereferencer(this);
        }

        /// <summary>
        /// Returns true for a non-null gauge and false for null or any exception except the
        /// missing-delegate one, which is rethrown.
        /// </summary>
        public async Task<bool> IsValid()
        {
            try
            {
                var value = await DerefAsync(); // throws DereferencerNotConfiguredException if no dereferencer configured
                return value != null;
            }
            catch (DereferencerNotConfiguredException<SdcQualificationGaugeRef>)
            {
                throw; // rethrow this special exception
            }
            catch (Exception)
            {
                // Any lookup failure, such as a faulted task, ends here as false.
                return false;
            }
        }
    }
}
