/*
 * Prism kinds numbered implicitly from Round = 0 to MaMpr122 = 12, so reordering members changes
 * their numeric values.
 */
namespace Lantezo.Hardware.Models
{
    public enum PrismType
    {
        Round,
        Mini,
        Tape,
        _360,
        User1,
        User2,
        User3,
        _360Mini,
        MiniZero,
        User,
        HdsTape,
        Grz121Round,
        MaMpr122
    }
}
