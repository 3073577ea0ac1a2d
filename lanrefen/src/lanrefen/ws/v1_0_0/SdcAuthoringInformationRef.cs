/*
 * Typed reference to authoring information that is resolved asynchronously through a process-wide
 * delegate. Dereferencer is a static set once for the whole type; DerefAsync hands this reference
 * to it, and IsValid turns the outcome into a boolean. The TypeConverter attribute makes
 * TypeDescriptor return RefTypeConverter for this type. Constructors forward to the base and tag
 * new ids with "AUTHORINGINFORMATION".
 */
using System;
using System.Threading.Tasks;
using lanrefen.generated;
using Newtonsoft.Json;
using Lantezo.Schema.V1009.Exceptions;
using System.ComponentModel;

namespace lanrefen.ws.v1_0_0
{
    [TypeConverter(typeof(RefTypeConverter<SdcAuthoringInformationRef>))]
    public class SdcAuthoringInformationRef : lanrefen.prd.v1_0_0.SdcBusinessEntityRef {
        /// <summary>
        /// Static and shared by all instances. The getter is private, so outside code can install a
        /// resolver but never read it back.
        /// </summary>
        public static Func<SdcAuthoringInformationRef, Task<lanrefen.ws.v1_0_0.SdcAuthoringInformation>> Dereferencer { private get; set; }

        public async Task<lanrefen.ws.v1_0_0.SdcAuthoringInformation> DerefAsync()
        {
            if (Dereferencer == null)
            {
                throw new DereferencerNotConfiguredException<SdcAuthoringInformationRef>();
            }

            return await Dereferencer(this);
        }

        /// <summary>
        /// Returns true only when resolution yields a non-null object. A missing resolver is
        /// rethrown as a setup error rather than reported as false. Any other exception, including
        /// one from awaiting a null Task, yields false.
        /// </summary>
        public async Task<bool> IsValid()
        {
            try
            {
                var result = await DerefAsync();
                return result != null;
            }
            catch (DereferencerNotConfiguredException<SdcAuthoringInformationRef>)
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


        public SdcAuthoringInformationRef(SdcAuthoringInformationRef source) : base(source) { }
        public SdcAuthoringInformationRef(string           source) : base(source) { }
        public SdcAuthoringInformationRef()                             : base("AUTHORINGINFORMATION", System.Guid.NewGuid()) { }
        public SdcAuthoringInformationRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef           source) : base(source) { }
        public SdcAuthoringInformationRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef   source) : base(source) { }
        public SdcAuthoringInformationRef(               lanrefen.generated.SdcRef           source) : base(source) { }
        public SdcAuthoringInformationRef(System.Guid                           source) : base("AUTHORINGINFORMATION", source) { }

        //-----------------------------------
        //-- Class Fields ---
        public static SdcAuthoringInformationRef Empty = new SdcAuthoringInformationRef(System.Guid.Empty);

    }

}
