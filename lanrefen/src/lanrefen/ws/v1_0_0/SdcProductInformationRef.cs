/*
 * Typed product-information reference that resolves through a static, process-wide Dereferencer.
 * The delegate must be installed before DerefAsync or IsValid is called; both throw
 * DereferencerNotConfiguredException while it is null. The TypeConverter attribute routes
 * TypeDescriptor conversions for this type to RefTypeConverter. Constructors forward to the base,
 * with the tag "PRODUCTINFORMATION" for new ids.
 */
using System;
using System.Threading.Tasks;
using lanrefen.generated;
using Newtonsoft.Json;
using Lantezo.Schema.V1009.Exceptions;
using System.ComponentModel;

namespace lanrefen.ws.v1_0_0
{
    [TypeConverter(typeof(RefTypeConverter<SdcProductInformationRef>))]
    public class SdcProductInformationRef : lanrefen.prd.v1_0_0.SdcBusinessEntityRef {
        public static Func<SdcProductInformationRef, Task<lanrefen.ws.v1_0_0.SdcProductInformation>> Dereferencer { private get; set; }

        public async Task<lanrefen.ws.v1_0_0.SdcProductInformation> DerefAsync()
        {
            if (Dereferencer == null)
            {
                throw new DereferencerNotConfiguredException<SdcProductInformationRef>();
            }

            // Whatever the delegate returns, including null, is passed back as is; only IsValid
            // interprets a null result.
            return await Dereferencer(this);
        }

        /// <summary>
        /// For example, a resolver that throws because the id is unknown makes this return false.
        /// One that returns an object gives true, and one that returns null gives false.
        /// </summary>
        public async Task<bool> IsValid()
        {
            try
            {
                var result = await DerefAsync();
                return result != null;
            }
            catch (DereferencerNotConfiguredException<SdcProductInformationRef>)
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


        public SdcProductInformationRef(SdcProductInformationRef source) : base(source) { }
        public SdcProductInformationRef(string           source) : base(source) { }
        public SdcProductInformationRef()                             : base("PRODUCTINFORMATION", System.Guid.NewGuid()) { }
        public SdcProductInformationRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef           source) : base(source) { }
        public SdcProductInformationRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef   source) : base(source) { }
        public SdcProductInformationRef(               lanrefen.generated.SdcRef           source) : base(source) { }
        public SdcProductInformationRef(System.Guid                           source) : base("PRODUCTINFORMATION", source) { }

        //-----------------------------------
        //-- Class Fields ---
        public static SdcProductInformationRef Empty = new SdcProductInformationRef(System.Guid.Empty);

    }

}
