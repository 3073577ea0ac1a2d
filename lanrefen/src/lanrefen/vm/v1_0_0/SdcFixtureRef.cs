/*
 * Looks up the fixture a reference points to through one static delegate shared by all
 * SdcFixtureRef instances, which must be set before DerefAsync or IsValid runs. IsValid turns a
 * null result or a failed lookup into false.
 */
using Lantezo.Schema.V1009.Exceptions;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace lanrefen.vm.v1_0_0
{
    [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<SdcFixtureRef>))]
    public partial class SdcFixtureRef : SdcAbstractHardwareRef
    {
        // custom provided
    }

    public partial class SdcFixtureRef
    {
        /// <summary>
        /// Setting this replaces the lookup for every instance, and only this class can read it
        /// back.
        /// </summary>
        public static Func<SdcFixtureRef, Task<SdcFixture>> Dereferencer { private get; set; }

        public async Task<SdcFixture> DerefAsync()
        {
            // we should never be here if the factory is correctly setup
            if (Dereferencer == null) throw new DereferencerNotConfiguredException<SdcFixtureRef>();

            return await Dereferencer(this);
        }

        public async Task<bool> IsValid()
        {
            try
            {
                var value = await DerefAsync(); // throws DereferencerNotConfiguredException if no dereferencer configured
                return value != null;
            }
            catch (DereferencerNotConfiguredException<SdcFixtureRef>)
            {
                // Passing this on keeps a missing delegate from being reported as an invalid
                // reference.
                throw; // rethrow this special exception
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
