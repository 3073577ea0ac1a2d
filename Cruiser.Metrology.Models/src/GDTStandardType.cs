/*
 * Picks the GD&T standard edition, numbered 0 to 3.
 */
namespace Cruiser.Metrology.Models
{
    public enum GDTStandardType
    {
        ASME_Y_14_5_2009 = 0,
        ASME_Y_14_5_2018 = 1,
        ISO_1101_2012 = 2,
        ISO_1101_2017 = 3,
    }

}
