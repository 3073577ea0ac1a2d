/*
 * Fixed integer codes: each member's explicit value, not its position in the list, is what gets
 * passed or stored.
 */
namespace PCDLRN {
    
    public enum BSBOUNDCOND_ENUM {
        
        BSBOUNDCOND_SPHERE = 600010,
        
        BSBOUNDCOND_PLANECROSS = 600030,
        
        BSBOUNDCOND_CYLINDER = 600040,
        
        BSBOUNDCOND_CONE = 600050,
    }
}
