/*
 * Gives an auxiliary indicator's datum cell an id and a list of datum ids.
 */
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class ISOAuxiliaryIndicatorDatumCell
    {
        public int Id { get; set; }

        public IList<int> DatumIds { get; set; } = new List<int>();
    }
}
