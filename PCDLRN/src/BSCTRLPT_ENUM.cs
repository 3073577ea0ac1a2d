/*
 * Explicit codes in the 800000 range; each member is identified by its value, not by its position.
 */
namespace PCDLRN {
    
    public enum BSCTRLPT_ENUM {
        
        BSCTRLPT_SPHERE = 800010,
        
        BSCTRLPT_PLANE = 800020,
        
        BSCTRLPT_CYLINDER = 800030,
        
        BSCTRLPT_CONE = 800040,
    }
}
