/*
 * Explicit codes in the 700000 range; the values, not the member order, identify each member.
 */
namespace PCDLRN {
    
    public enum BSCANHIT_ENUM {
        
        BSCANHIT_VECTOR = 700010,
        
        BSCANHIT_SURFACE = 700020,
        
        BSCANHIT_EDGE = 700030,
        
        BSCANHIT_BASIC = 700090,
    }
}
