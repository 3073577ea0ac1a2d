/*
 * Typed organization reference, resolved asynchronously through a static delegate shared by every
 * instance. DerefAsync checks that the delegate is installed and awaits it with this reference.
 * IsValid reduces that result to a boolean and rethrows only the not-configured exception.
 * Constructors forward to SdcBusinessEntityRef, and new ids are tagged "ORGANIZATION".
 */
using System;
using System.Threading.Tasks;
using lanrefen.generated;
using Newtonsoft.Json;
using Lantezo.Schema.V1009.Exceptions;
using System.ComponentModel;

namespace lanrefen.ws.v1_0_0
{
    [TypeConverter(typeof(RefTypeConverter<SdcOrganizationRef>))]
    public class SdcOrganizationRef : lanrefen.prd.v1_0_0.SdcBusinessEntityRef {
        public static Func<SdcOrganizationRef, Task<lanrefen.ws.v1_0_0.SdcOrganization>> Dereferencer { private get; set; }

        public async Task<lanrefen.ws.v1_0_0.SdcOrganization> DerefAsync()
        {
            // Fails with DereferencerNotConfiguredException before any lookup is attempted, so
            // callers learn of the missing setup instead of getting a null result.
            if (Dereferencer == null)
            {
                throw new DereferencerNotConfiguredException<SdcOrganizationRef>();
            }

            return await Dereferencer(this);
        }

        public async Task<bool> IsValid()
        {
            try
            {
                var result = await DerefAsync();
                return result != null;
            }
            catch (DereferencerNotConfiguredException<SdcOrganizationRef>)
            {
                throw;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //--------------
        //-- Constructors


        public SdcOrganizationRef(SdcOrganizationRef source) : base(source) { }
        public SdcOrganizationRef(string           source) : base(source) { }
        public SdcOrganizationRef()                             : base("ORGANIZATION", System.Guid.NewGuid()) { }
        public SdcOrganizationRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef           source) : base(source) { }
        public SdcOrganizationRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef   source) : base(source) { }
        public SdcOrganizationRef(               lanrefen.generated.SdcRef           source) : base(source) { }
        public SdcOrganizationRef(System.Guid                           source) : base("ORGANIZATION", source) { }

        //-----------------------------------
        //-- Class Fields ---
        public static SdcOrganizationRef Empty = new SdcOrganizationRef(System.Guid.Empty);

    }

}
