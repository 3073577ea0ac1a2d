/*
 * Explicit codes in the 100000 range with gaps between them. Casting an unlisted int, such as
 * 100020, still compiles but yields a value that matches no member.
 */
namespace PCDLRN {
    
    public enum BSCANMETH_ENUM {
        
        BSCANMETH_LINEAR = 100010,
        
        BSCANMETH_EDGE = 100050,
        
        BSCANMETH_ANGLE = 100075,
        
        BSCANMETH_PERIMETER = 100100,
        
        BSCANMETH_CIRCLE = 100125,
        
        BSCANMETH_CYLINDER = 100130,
        
        BSCANMETH_STRAIGHTLINE = 100135,
        
        BSCANMETH_CENTER = 100140,
        
        /// <summary>
        /// The codes jump here from 100140 to 100500, so any new member must take a value that is
        /// still unused.
        /// </summary>
        BSCANMETH_OPEN = 100500,
        
        BSCANMETH_CLOSE = 100510,
        
        BSCANMETH_PATCH = 100520,
        
        BSCANMETH_UV = 100530,
        
        BSCANMETH_ROTARY = 100545,
        
        BSCANMETH_FREEFORM = 100555,
        
        BSCANMETH_GRID = 100560,
        
        BSCANMETH_MANUAL_TTP = 100600,
        
        BSCANMETH_MANUAL_FIXED_PROBE = 100610,
    }
}
