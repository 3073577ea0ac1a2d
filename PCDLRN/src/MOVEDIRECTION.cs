/*
 * Lists three rotation directions numbered 1 to 3, with no zero member.
 */
namespace PCDLRN
{
    public enum MOVEDIRECTION
    {
        PCD_CLOCKWISE = 1,
        PCD_COUNTERCLOCKWISE = 2,
        PCD_SHORTEST = 3
    }
}
