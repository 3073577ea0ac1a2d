namespace PCDLRN {
    
    /// <summary>
    /// The values are grouped in the 500000 range. NORMALEXECUTION stands apart from the other
    /// modes at 500201.
    /// </summary>
    public enum BSCANOPMODE_ENUM {
        
        BSCANOPMODE_REGULARLEARN = 500011,
        
        BSCANOPMODE_DEFINEPATHFROMHITS = 500021,
        
        BSCANOPMODE_HIGHSPEEDFEATUREBASED = 500022,
        
        BSCANOPMODE_NORMALEXECUTION = 500201,
        
        /// <summary>
        /// Short names callers use, each the same value as the mode above it stands for.
        /// </summary>
        OPM_RELEARN = BSCANOPMODE_REGULARLEARN,
        
        OPM_DEFINED = BSCANOPMODE_DEFINEPATHFROMHITS,
        
        OPM_FEATURE = BSCANOPMODE_HIGHSPEEDFEATUREBASED,
        
        OPM_NORMAL = BSCANOPMODE_NORMALEXECUTION,
    }
}
