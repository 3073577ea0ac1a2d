/*
 * Three consecutive explicit codes starting at 400001; each member is identified by its value.
 */
namespace PCDLRN {
    
    public enum BSCANNMODE_ENUM {
        
        BSCANNMODE_FINDCADNOMINAL = 400001,
        
        BSCANNMODE_MASTERDATA = 400002,
        
        BSCANNMODE_FINDCADNOMSMULTIROW = 400003,
    }
}
