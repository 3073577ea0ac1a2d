/*
 * EVAL_BOTH is 3, the sum of nominals 1 and actuals 2; zero names no member.
 */
namespace PCDLRN
{
    public enum EVALUATION_TYPES : int
    {
        EVAL_NOMINALS = 1,
        EVAL_ACTUALS = 2,
        EVAL_BOTH = 3,
    }
}
