/*
 * Closes the generic RequestList over SdcMagazineRef and SdcMagazine, adding no members.
 */
using lanrefen.vm.v1_0_0;

namespace Lantezo.Hardware.Models
{
    public class MagazineRequestList : RequestList<SdcMagazineRef, SdcMagazine>
    {
        /// <summary>
        /// Only calls the parameterless base constructor.
        /// </summary>
        public MagazineRequestList() : base() { }
    }
}
