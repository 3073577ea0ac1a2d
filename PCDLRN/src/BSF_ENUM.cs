/*
 * Explicit codes in the 200000 range; callers pass these exact numbers, whatever the member order.
 */
namespace PCDLRN {
    
    public enum BSF_ENUM {
        
        BSF_DISTANCE = 200010,
        
        BSF_BODYAXISDISTANCE = 200015,
        
        BSF_VARIABLEDISTANCE = 200020,
        
        BSF_TIME_DELTA = 200030,
        
        BSF_NULL = 200060,
    }
}
