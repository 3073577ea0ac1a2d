#pragma warning disable 1591

namespace PCDLRN {
    
    
    /// <summary>
    /// OpenRoutineStatus
    /// </summary>
    public enum OpenRoutineStatus {
        
        /// <summary>
        /// UnknownStatus
        /// </summary>
        UnknownStatus = 0,
        
        /// <summary>
        /// RoutineOpened
        /// </summary>
        RoutineOpened = 1,
        
        /// <summary>
        /// OpenedBackupCopy
        /// </summary>
        OpenedBackupCopy = 2,
        
        /// <summary>
        /// InternalError
        /// </summary>
        InternalError = 3,
        
        /// <summary>
        /// CannotOpenRoutineFile
        /// </summary>
        CannotOpenRoutineFile = 4,
        
        /// <summary>
        /// ErrorClosingRoutineFile
        /// </summary>
        ErrorClosingRoutineFile = 5,
        
        /// <summary>
        /// RoutineFileDoesNotExist
        /// </summary>
        RoutineFileDoesNotExist = 6,
        
        /// <summary>
        /// DeserializationError
        /// </summary>
        DeserializationError = 7,
        
        /// <summary>
        /// BranchMismatchError
        /// </summary>
        BranchMismatchError = 8,
        
        /// <summary>
        /// RoutineIsNewerError
        /// </summary>
        RoutineIsNewerError = 9,
        
        /// <summary>
        /// PcdmisIsOpeningAnotherRoutine
        /// </summary>
        PcdmisIsOpeningAnotherRoutine = 10,
        
        /// <summary>
        /// RoutineIsTooOldError
        /// </summary>
        RoutineIsTooOldError = 11,
    }
    
    /// <summary>
    /// PAXISTYPE
    /// </summary>
    public enum PAXISTYPE {
        
        /// <summary>
        /// PCD_ZAXIS
        /// </summary>
        PCD_ZAXIS = 0,
        
        /// <summary>
        /// PCD_XAXIS
        /// </summary>
        PCD_XAXIS = 1,
        
        /// <summary>
        /// PCD_YAXIS
        /// </summary>
        PCD_YAXIS = 2,
    }
    
    /// <summary>
    /// PCDBAUD
    /// </summary>
    public enum PCDBAUD {
        
        /// <summary>
        /// PCD_BAUD_110
        /// </summary>
        PCD_BAUD_110 = 1,
        
        /// <summary>
        /// PCD_BAUD_300
        /// </summary>
        PCD_BAUD_300 = 2,
        
        /// <summary>
        /// PCD_BAUD_600
        /// </summary>
        PCD_BAUD_600 = 3,
        
        /// <summary>
        /// PCD_BAUD_1200
        /// </summary>
        PCD_BAUD_1200 = 4,
        
        /// <summary>
        /// PCD_BAUD_2400
        /// </summary>
        PCD_BAUD_2400 = 5,
        
        /// <summary>
        /// PCD_BAUD_4800
        /// </summary>
        PCD_BAUD_4800 = 6,
        
        /// <summary>
        /// PCD_BAUD_9600
        /// </summary>
        PCD_BAUD_9600 = 7,
        
        /// <summary>
        /// PCD_BAUD_14400
        /// </summary>
        PCD_BAUD_14400 = 8,
        
        /// <summary>
        /// PCD_BAUD_19200
        /// </summary>
        PCD_BAUD_19200 = 9,
        
        /// <summary>
        /// PCD_BAUD_38400
        /// </summary>
        PCD_BAUD_38400 = 10,
        
        /// <summary>
        /// PCD_BAUD_56000
        /// </summary>
        PCD_BAUD_56000 = 11,
        
        /// <summary>
        /// PCD_BAUD_128000
        /// </summary>
        PCD_BAUD_128000 = 12,
        
        /// <summary>
        /// PCD_BAUD_256000
        /// </summary>
        PCD_BAUD_256000 = 13,
    }
    
    /// <summary>
    /// PCDCOMMENT
    /// </summary>
    public enum PCDCOMMENT {
        
        /// <summary>
        /// PCD_OPERATOR
        /// </summary>
        PCD_OPERATOR = 0,
        
        /// <summary>
        /// PCD_REPORT
        /// </summary>
        PCD_REPORT = 1,
        
        /// <summary>
        /// PCD_INPUT
        /// </summary>
        PCD_INPUT = 2,
    }
    
    /// <summary>
    /// PCDDATABITS
    /// </summary>
    public enum PCDDATABITS {
        
        /// <summary>
        /// PCD_DATA8
        /// </summary>
        PCD_DATA8 = 19,
        
        /// <summary>
        /// PCD_DATA7
        /// </summary>
        PCD_DATA7 = 20,
    }
    
    /// <summary>
    /// PCDDIMTYPES
    /// </summary>
    public enum PCDDIMTYPES {
        
        /// <summary>
        /// DIM__LOCATION
        /// </summary>
        DIM__LOCATION = 1000,
        
        /// <summary>
        /// DIM__STRAIGHTNESS
        /// </summary>
        DIM__STRAIGHTNESS = 1100,
        
        /// <summary>
        /// DIM__ROUNDNESS
        /// </summary>
        DIM__ROUNDNESS = 1101,
        
        /// <summary>
        /// DIM__FLATNESS
        /// </summary>
        DIM__FLATNESS = 1102,
        
        /// <summary>
        /// DIM__PERPENDICULARITY
        /// </summary>
        DIM__PERPENDICULARITY = 1103,
        
        /// <summary>
        /// DIM__PARALLELISM
        /// </summary>
        DIM__PARALLELISM = 1104,
        
        /// <summary>
        /// DIM__PROFILE
        /// </summary>
        DIM__PROFILE = 1105,
        
        /// <summary>
        /// DIM__3D_DISTANCE
        /// </summary>
        DIM__3D_DISTANCE = 1106,
        
        /// <summary>
        /// DIM__2D_DISTANCE
        /// </summary>
        DIM__2D_DISTANCE = 1107,
        
        /// <summary>
        /// DIM__3D_ANGLE
        /// </summary>
        DIM__3D_ANGLE = 1108,
        
        /// <summary>
        /// DIM__2D_ANGLE
        /// </summary>
        DIM__2D_ANGLE = 1109,
        
        /// <summary>
        /// DIM__RUNOUT
        /// </summary>
        DIM__RUNOUT = 1110,
        
        /// <summary>
        /// DIM__CONCENTRICITY
        /// </summary>
        DIM__CONCENTRICITY = 1111,
        
        /// <summary>
        /// DIM__ANGULARITY
        /// </summary>
        DIM__ANGULARITY = 1112,
        
        /// <summary>
        /// DIM__KEYIN
        /// </summary>
        DIM__KEYIN = 1113,
        
        /// <summary>
        /// DIM__TRUE_POSITION
        /// </summary>
        DIM__TRUE_POSITION = 1200,
    }
    
    /// <summary>
    /// PCDFILEPRINTFORMAT
    /// </summary>
    public enum PCDFILEPRINTFORMAT {
        
        /// <summary>
        /// PCD_RTF
        /// </summary>
        PCD_RTF = 0,
        
        /// <summary>
        /// PCD_PDF
        /// </summary>
        PCD_PDF = 1,
        
        /// <summary>
        /// PCD_TXT
        /// </summary>
        PCD_TXT = 2,
        
        /// <summary>
        /// PCD_3DPDF
        /// </summary>
        PCD_3DPDF = 3,
    }
    
    /// <summary>
    /// PCDGETPOINTSTYPES
    /// </summary>
    public enum PCDGETPOINTSTYPES {
        
        /// <summary>
        /// PCD__CENTROID
        /// </summary>
        PCD__CENTROID = 603,
        
        /// <summary>
        /// PCD__BALLCENTER
        /// </summary>
        PCD__BALLCENTER = 604,
        
        /// <summary>
        /// PCD_VECTOR
        /// </summary>
        PCD_VECTOR = 608,
    }
    
    /// <summary>
    /// PCDHANDSHAKE
    /// </summary>
    public enum PCDHANDSHAKE {
        
        /// <summary>
        /// PCD_DTRDSR
        /// </summary>
        PCD_DTRDSR = 24,
        
        /// <summary>
        /// PCD_RTSCTS
        /// </summary>
        PCD_RTSCTS = 25,
        
        /// <summary>
        /// PCD_XONXOFF
        /// </summary>
        PCD_XONXOFF = 26,
    }
    
    /// <summary>
    /// PCDMEASTHEO
    /// </summary>
    public enum PCDMEASTHEO {
        
        /// <summary>
        /// PCD_THEO
        /// </summary>
        PCD_THEO = 2,
        
        /// <summary>
        /// PCD__MEAS
        /// </summary>
        PCD__MEAS = 3,
    }
    
    /// <summary>
    /// PCDONOFF
    /// </summary>
    public enum PCDONOFF {
        
        /// <summary>
        /// PCD_ON
        /// </summary>
        PCD_ON = -1,
        
        /// <summary>
        /// PCD_OFF
        /// </summary>
        PCD_OFF = 0,
    }
    
    /// <summary>
    /// PCDPARITY
    /// </summary>
    public enum PCDPARITY {
        
        /// <summary>
        /// PCD_NOPARITY
        /// </summary>
        PCD_NOPARITY = 14,
        
        /// <summary>
        /// PCD_EVENPARITY
        /// </summary>
        PCD_EVENPARITY = 15,
        
        /// <summary>
        /// PCD_ODDPARITY
        /// </summary>
        PCD_ODDPARITY = 16,
        
        /// <summary>
        /// PCD_MARKPARITY
        /// </summary>
        PCD_MARKPARITY = 17,
        
        /// <summary>
        /// PCD_SPACEPARITY
        /// </summary>
        PCD_SPACEPARITY = 18,
    }
    
    /// <summary>
    /// PCDPRINTFILEMODE
    /// </summary>
    public enum PCDPRINTFILEMODE {
        
        /// <summary>
        /// PCD_APPEND
        /// </summary>
        PCD_APPEND = 1,
        
        /// <summary>
        /// PCD_NEWFILE
        /// </summary>
        PCD_NEWFILE = 2,
        
        /// <summary>
        /// PCD_OVERWRITE
        /// </summary>
        PCD_OVERWRITE = 3,
        
        /// <summary>
        /// PCD_AUTO
        /// </summary>
        PCD_AUTO = 4,
        
        /// <summary>
        /// PCD_PROMPT
        /// </summary>
        PCD_PROMPT = 5,
    }
    
    /// <summary>
    /// PCDPRINTLOC
    /// </summary>
    public enum PCDPRINTLOC {
        
        /// <summary>
        /// PCD___OFF
        /// </summary>
        PCD___OFF = 0,
        
        /// <summary>
        /// PCD_PRINTER
        /// </summary>
        PCD_PRINTER = 1,
        
        /// <summary>
        /// PCD_FILE
        /// </summary>
        PCD_FILE = 2,
    }
    
    /// <summary>
    /// PCDREPORTSETTINGS
    /// </summary>
    public enum PCDREPORTSETTINGS {
        
        /// <summary>
        /// PCD_FEATURES
        /// </summary>
        PCD_FEATURES = 1,
        
        /// <summary>
        /// PCD_ALIGNMENTS
        /// </summary>
        PCD_ALIGNMENTS = 2,
        
        /// <summary>
        /// PCD_MOVES
        /// </summary>
        PCD_MOVES = 4,
        
        /// <summary>
        /// PCD_COMMENTS
        /// </summary>
        PCD_COMMENTS = 8,
        
        /// <summary>
        /// PCD_DIMENSIONS
        /// </summary>
        PCD_DIMENSIONS = 16,
        
        /// <summary>
        /// PCD_HITS
        /// </summary>
        PCD_HITS = 32,
        
        /// <summary>
        /// PCD_OUTTOL_ONLY
        /// </summary>
        PCD_OUTTOL_ONLY = 64,
    }
    
    /// <summary>
    /// PCDSCANDIR1
    /// </summary>
    public enum PCDSCANDIR1 {
        
        /// <summary>
        /// PCD_BODY
        /// </summary>
        PCD_BODY = 7,
        
        /// <summary>
        /// PCD_VARIABLE
        /// </summary>
        PCD_VARIABLE = 8,
        
        /// <summary>
        /// PCD_LINE
        /// </summary>
        PCD_LINE = 203,
    }
    
    /// <summary>
    /// PCDSCANDIR2
    /// </summary>
    public enum PCDSCANDIR2 {
        
        /// <summary>
        /// PCD__BODY
        /// </summary>
        PCD__BODY = 7,
        
        /// <summary>
        /// PCD__LINE
        /// </summary>
        PCD__LINE = 203,
    }
    
    /// <summary>
    /// PCDSCANHITFLAG
    /// </summary>
    public enum PCDSCANHITFLAG {
        
        /// <summary>
        /// PCD_EXTERIOR
        /// </summary>
        PCD_EXTERIOR = 0,
        
        /// <summary>
        /// PCD_INTERIOR
        /// </summary>
        PCD_INTERIOR = 8,
    }
    
    /// <summary>
    /// PCDSCANHITTYPE
    /// </summary>
    public enum PCDSCANHITTYPE {
        
        /// <summary>
        /// PCD_VECTORHIT
        /// </summary>
        PCD_VECTORHIT = 17,
        
        /// <summary>
        /// PCD_SURFACEHIT
        /// </summary>
        PCD_SURFACEHIT = 18,
        
        /// <summary>
        /// PCD_EDGEHIT
        /// </summary>
        PCD_EDGEHIT = 19,
        
        /// <summary>
        /// PCD_ANGLEHIT
        /// </summary>
        PCD_ANGLEHIT = 20,
    }
    
    /// <summary>
    /// PCDSCANTECHNIQUE
    /// </summary>
    public enum PCDSCANTECHNIQUE {
        
        /// <summary>
        /// PCD_FIXED_DELTA
        /// </summary>
        PCD_FIXED_DELTA = 9,
        
        /// <summary>
        /// PCD_VARIABLE_DELTA
        /// </summary>
        PCD_VARIABLE_DELTA = 10,
        
        /// <summary>
        /// PCD_TIME_DELTA
        /// </summary>
        PCD_TIME_DELTA = 11,
        
        /// <summary>
        /// PCD_CUTAXIS
        /// </summary>
        PCD_CUTAXIS = 12,
    }
    
    /// <summary>
    /// PCDSCANVECTOR
    /// </summary>
    public enum PCDSCANVECTOR {
        
        /// <summary>
        /// PCD_CUTVECTOR
        /// </summary>
        PCD_CUTVECTOR = 13,
        
        /// <summary>
        /// PCD_INITTOUCH
        /// </summary>
        PCD_INITTOUCH = 14,
        
        /// <summary>
        /// PCD_INITDIR
        /// </summary>
        PCD_INITDIR = 15,
        
        /// <summary>
        /// PCD_ROWEND_APPROACH
        /// </summary>
        PCD_ROWEND_APPROACH = 16,
    }
    
    /// <summary>
    /// PCDSCANVECTORSURF
    /// </summary>
    public enum PCDSCANVECTORSURF {
        
        /// <summary>
        /// PCD_TOP_SURFACE
        /// </summary>
        PCD_TOP_SURFACE = 21,
        
        /// <summary>
        /// PCD_SIDE_SURFACE
        /// </summary>
        PCD_SIDE_SURFACE = 22,
        
        /// <summary>
        /// PCD_BOUNDARY_PLANE
        /// </summary>
        PCD_BOUNDARY_PLANE = 23,
    }
    
    /// <summary>
    /// PCDSTARTDIMFLAGS
    /// </summary>
    public enum PCDSTARTDIMFLAGS {
        
        /// <summary>
        /// PCD_NO_RADIUS
        /// </summary>
        PCD_NO_RADIUS = 0,
        
        /// <summary>
        /// PCD_ADD_RADIUS
        /// </summary>
        PCD_ADD_RADIUS = 2,
        
        /// <summary>
        /// PCD_SUB_RADIUS
        /// </summary>
        PCD_SUB_RADIUS = 4,
        
        /// <summary>
        /// PCD_RFS_RFS
        /// </summary>
        PCD_RFS_RFS = 8,
        
        /// <summary>
        /// PCD_RFS_MMC
        /// </summary>
        PCD_RFS_MMC = 16,
        
        /// <summary>
        /// PCD_RFS_LMC
        /// </summary>
        PCD_RFS_LMC = 32,
        
        /// <summary>
        /// PCD_MMC_RFS
        /// </summary>
        PCD_MMC_RFS = 64,
        
        /// <summary>
        /// PCD_MMC_MMC
        /// </summary>
        PCD_MMC_MMC = 128,
        
        /// <summary>
        /// PCD_MMC_LMC
        /// </summary>
        PCD_MMC_LMC = 256,
        
        /// <summary>
        /// PCD_LMC_RFS
        /// </summary>
        PCD_LMC_RFS = 512,
        
        /// <summary>
        /// PCD_LMC_MMC
        /// </summary>
        PCD_LMC_MMC = 1024,
        
        /// <summary>
        /// PCD_LMC_LMC
        /// </summary>
        PCD_LMC_LMC = 4096,
        
        /// <summary>
        /// PCD_PERP_TO
        /// </summary>
        PCD_PERP_TO = 8192,
        
        /// <summary>
        /// PCD_PAR_TO
        /// </summary>
        PCD_PAR_TO = 16384,
        
        /// <summary>
        /// PCD_RECALC_NOMS
        /// </summary>
        PCD_RECALC_NOMS = 65536,
    }
    
    /// <summary>
    /// PCDSTARTFEATFLAGS
    /// </summary>
    public enum PCDSTARTFEATFLAGS {
        
        /// <summary>
        /// PCD_NORM
        /// </summary>
        PCD_NORM = 0,
        
        /// <summary>
        /// PCD_RECT
        /// </summary>
        PCD_RECT = 0,
        
        /// <summary>
        /// PCD_UNBND
        /// </summary>
        PCD_UNBND = 0,
        
        /// <summary>
        /// PCD_OUT
        /// </summary>
        PCD_OUT = 0,
        
        /// <summary>
        /// PCD_LENGTH
        /// </summary>
        PCD_LENGTH = 0,
        
        /// <summary>
        /// PCD__EXTERIOR
        /// </summary>
        PCD__EXTERIOR = 0,
        
        /// <summary>
        /// PCD_MEASURE_SURFACE
        /// </summary>
        PCD_MEASURE_SURFACE = 0,
        
        /// <summary>
        /// PCD_TRIM
        /// </summary>
        PCD_TRIM = 0,
        
        /// <summary>
        /// PCD__TOP
        /// </summary>
        PCD__TOP = 0,
        
        /// <summary>
        /// PCD__ZPLUS
        /// </summary>
        PCD__ZPLUS = 0,
        
        /// <summary>
        /// PCD__ZAXIS
        /// </summary>
        PCD__ZAXIS = 0,
        
        /// <summary>
        /// PCD__ZMINUS
        /// </summary>
        PCD__ZMINUS = 1,
        
        /// <summary>
        /// PCD__BOTTOM
        /// </summary>
        PCD__BOTTOM = 1,
        
        /// <summary>
        /// PCD__XPLUS
        /// </summary>
        PCD__XPLUS = 2,
        
        /// <summary>
        /// PCD__LEFT
        /// </summary>
        PCD__LEFT = 2,
        
        /// <summary>
        /// PCD__XAXIS
        /// </summary>
        PCD__XAXIS = 2,
        
        /// <summary>
        /// PCD__XMINUS
        /// </summary>
        PCD__XMINUS = 3,
        
        /// <summary>
        /// PCD__RIGHT
        /// </summary>
        PCD__RIGHT = 3,
        
        /// <summary>
        /// PCD__YPLUS
        /// </summary>
        PCD__YPLUS = 4,
        
        /// <summary>
        /// PCD__FRONT
        /// </summary>
        PCD__FRONT = 4,
        
        /// <summary>
        /// PCD__YAXIS
        /// </summary>
        PCD__YAXIS = 4,
        
        /// <summary>
        /// PCD__YMINUS
        /// </summary>
        PCD__YMINUS = 5,
        
        /// <summary>
        /// PCD__BACK
        /// </summary>
        PCD__BACK = 5,
        
        /// <summary>
        /// PCD__INTERIOR
        /// </summary>
        PCD__INTERIOR = 8,
        
        /// <summary>
        /// PCD_POLR
        /// </summary>
        PCD_POLR = 64,
        
        /// <summary>
        /// PCD_IN
        /// </summary>
        PCD_IN = 128,
        
        /// <summary>
        /// PCD_ANGLE
        /// </summary>
        PCD_ANGLE = 256,
        
        /// <summary>
        /// PCD_BND
        /// </summary>
        PCD_BND = 512,
        
        /// <summary>
        /// PCD_MEASURE_EDGE
        /// </summary>
        PCD_MEASURE_EDGE = 1024,
        
        /// <summary>
        /// PCD_MEASURE_BOTH
        /// </summary>
        PCD_MEASURE_BOTH = 2048,
        
        /// <summary>
        /// PCD_HEM
        /// </summary>
        PCD_HEM = 4096,
        
        /// <summary>
        /// PCD_PIN
        /// </summary>
        PCD_PIN = 8192,
        
        /// <summary>
        /// PCD_READPOS
        /// </summary>
        PCD_READPOS = 16384,
        
        /// <summary>
        /// PCD_LINE_3D
        /// </summary>
        PCD_LINE_3D = 32768,
        
        /// <summary>
        /// PCD__RECALC_NOMS
        /// </summary>
        PCD__RECALC_NOMS = 65536,
        
        /// <summary>
        /// PCD_AUTOMOVE
        /// </summary>
        PCD_AUTOMOVE = 131072,
        
        /// <summary>
        /// PCD_FINDHOLE
        /// </summary>
        PCD_FINDHOLE = 262144,
        
        /// <summary>
        /// PCD_MEASURE_WIDTH
        /// </summary>
        PCD_MEASURE_WIDTH = 524288,
    }
    
    /// <summary>
    /// PCDSTARTFEATTYPES
    /// </summary>
    public enum PCDSTARTFEATTYPES {
        
        /// <summary>
        /// PCD__CURVE
        /// </summary>
        PCD__CURVE = 38,
        
        /// <summary>
        /// READ__POINT
        /// </summary>
        READ__POINT = 192,
        
        /// <summary>
        /// MEASURED__POINT
        /// </summary>
        MEASURED__POINT = 201,
        
        /// <summary>
        /// MEASURED__CIRCLE
        /// </summary>
        MEASURED__CIRCLE = 202,
        
        /// <summary>
        /// MEASURED__SPHERE
        /// </summary>
        MEASURED__SPHERE = 203,
        
        /// <summary>
        /// MEASURED__LINE
        /// </summary>
        MEASURED__LINE = 204,
        
        /// <summary>
        /// MEASURED__CONE
        /// </summary>
        MEASURED__CONE = 205,
        
        /// <summary>
        /// MEASURED__CYLINDER
        /// </summary>
        MEASURED__CYLINDER = 206,
        
        /// <summary>
        /// MEASURED__PLANE
        /// </summary>
        MEASURED__PLANE = 207,
        
        /// <summary>
        /// MEASURED__SET
        /// </summary>
        MEASURED__SET = 210,
        
        /// <summary>
        /// MEAS_POINT
        /// </summary>
        MEAS_POINT = 201,
        
        /// <summary>
        /// MEAS_CIRCLE
        /// </summary>
        MEAS_CIRCLE = 202,
        
        /// <summary>
        /// MEAS_SPHERE
        /// </summary>
        MEAS_SPHERE = 203,
        
        /// <summary>
        /// MEAS_LINE
        /// </summary>
        MEAS_LINE = 204,
        
        /// <summary>
        /// MEAS_CONE
        /// </summary>
        MEAS_CONE = 205,
        
        /// <summary>
        /// MEAS_CYLINDER
        /// </summary>
        MEAS_CYLINDER = 206,
        
        /// <summary>
        /// MEAS_PLANE
        /// </summary>
        MEAS_PLANE = 207,
        
        /// <summary>
        /// MEAS_SET
        /// </summary>
        MEAS_SET = 210,
        
        /// <summary>
        /// CONST__ORIG_POINT
        /// </summary>
        CONST__ORIG_POINT = 510,
        
        /// <summary>
        /// CONST__OFF_POINT
        /// </summary>
        CONST__OFF_POINT = 511,
        
        /// <summary>
        /// CONST__PROJ_POINT
        /// </summary>
        CONST__PROJ_POINT = 512,
        
        /// <summary>
        /// CONST__MID_POINT
        /// </summary>
        CONST__MID_POINT = 513,
        
        /// <summary>
        /// CONST__DROP_POINT
        /// </summary>
        CONST__DROP_POINT = 514,
        
        /// <summary>
        /// CONST__PIERCE_POINT
        /// </summary>
        CONST__PIERCE_POINT = 515,
        
        /// <summary>
        /// CONST__INT_POINT
        /// </summary>
        CONST__INT_POINT = 516,
        
        /// <summary>
        /// CONST__CAST_POINT
        /// </summary>
        CONST__CAST_POINT = 517,
        
        /// <summary>
        /// CONST__CORNER_POINT
        /// </summary>
        CONST__CORNER_POINT = 518,
        
        /// <summary>
        /// CONST__BFRE_CIRCLE
        /// </summary>
        CONST__BFRE_CIRCLE = 520,
        
        /// <summary>
        /// CONST__BF_CIRCLE
        /// </summary>
        CONST__BF_CIRCLE = 521,
        
        /// <summary>
        /// CONST__PROJ_CIRCLE
        /// </summary>
        CONST__PROJ_CIRCLE = 522,
        
        /// <summary>
        /// CONST__REV_CIRCLE
        /// </summary>
        CONST__REV_CIRCLE = 523,
        
        /// <summary>
        /// CONST__CONE_CIRCLE
        /// </summary>
        CONST__CONE_CIRCLE = 524,
        
        /// <summary>
        /// CONST__CAST_CIRCLE
        /// </summary>
        CONST__CAST_CIRCLE = 525,
        
        /// <summary>
        /// CONST__INT_CIRCLE
        /// </summary>
        CONST__INT_CIRCLE = 526,
        
        /// <summary>
        /// CONST__SCAN_SEG_ARC
        /// </summary>
        CONST__SCAN_SEG_ARC = 527,
        
        /// <summary>
        /// CONST__BFRE_SPHERE
        /// </summary>
        CONST__BFRE_SPHERE = 530,
        
        /// <summary>
        /// CONST__BF_SPHERE
        /// </summary>
        CONST__BF_SPHERE = 531,
        
        /// <summary>
        /// CONST__PROJ_SPHERE
        /// </summary>
        CONST__PROJ_SPHERE = 532,
        
        /// <summary>
        /// CONST__REV_SPHERE
        /// </summary>
        CONST__REV_SPHERE = 533,
        
        /// <summary>
        /// CONST__CAST_SPHERE
        /// </summary>
        CONST__CAST_SPHERE = 534,
        
        /// <summary>
        /// CONST__SCAN_SEG_LINE
        /// </summary>
        CONST__SCAN_SEG_LINE = 539,
        
        /// <summary>
        /// CONST__BFRE_LINE
        /// </summary>
        CONST__BFRE_LINE = 540,
        
        /// <summary>
        /// CONST__BF_LINE
        /// </summary>
        CONST__BF_LINE = 541,
        
        /// <summary>
        /// CONST__PROJ_LINE
        /// </summary>
        CONST__PROJ_LINE = 542,
        
        /// <summary>
        /// CONST__REV_LINE
        /// </summary>
        CONST__REV_LINE = 543,
        
        /// <summary>
        /// CONST__MID_LINE
        /// </summary>
        CONST__MID_LINE = 544,
        
        /// <summary>
        /// CONST__CAST_LINE
        /// </summary>
        CONST__CAST_LINE = 545,
        
        /// <summary>
        /// CONST__INT_LINE
        /// </summary>
        CONST__INT_LINE = 546,
        
        /// <summary>
        /// CONST__OFF_LINE
        /// </summary>
        CONST__OFF_LINE = 547,
        
        /// <summary>
        /// CONST__ALN_LINE
        /// </summary>
        CONST__ALN_LINE = 548,
        
        /// <summary>
        /// CONST__PRTO_LINE
        /// </summary>
        CONST__PRTO_LINE = 549,
        
        /// <summary>
        /// CONST__PLTO_LINE
        /// </summary>
        CONST__PLTO_LINE = 550,
        
        /// <summary>
        /// CONST__BFRE_CONE
        /// </summary>
        CONST__BFRE_CONE = 551,
        
        /// <summary>
        /// CONST__BF_CONE
        /// </summary>
        CONST__BF_CONE = 552,
        
        /// <summary>
        /// CONST__PROJ_CONE
        /// </summary>
        CONST__PROJ_CONE = 553,
        
        /// <summary>
        /// CONST__REV_CONE
        /// </summary>
        CONST__REV_CONE = 554,
        
        /// <summary>
        /// CONST__CAST_CONE
        /// </summary>
        CONST__CAST_CONE = 555,
        
        /// <summary>
        /// CONST__BFRE_CYLINDER
        /// </summary>
        CONST__BFRE_CYLINDER = 560,
        
        /// <summary>
        /// CONST__BF_CYLINDER
        /// </summary>
        CONST__BF_CYLINDER = 561,
        
        /// <summary>
        /// CONST__PROJ_CYLINDER
        /// </summary>
        CONST__PROJ_CYLINDER = 562,
        
        /// <summary>
        /// CONST__REV_CYLINDER
        /// </summary>
        CONST__REV_CYLINDER = 563,
        
        /// <summary>
        /// CONST__CAST_CYLINDER
        /// </summary>
        CONST__CAST_CYLINDER = 564,
        
        /// <summary>
        /// CONST__BFRE_PLANE
        /// </summary>
        CONST__BFRE_PLANE = 570,
        
        /// <summary>
        /// CONST__BF_PLANE
        /// </summary>
        CONST__BF_PLANE = 571,
        
        /// <summary>
        /// CONST__REV_PLANE
        /// </summary>
        CONST__REV_PLANE = 572,
        
        /// <summary>
        /// CONST__MID_PLANE
        /// </summary>
        CONST__MID_PLANE = 573,
        
        /// <summary>
        /// CONST__CAST_PLANE
        /// </summary>
        CONST__CAST_PLANE = 574,
        
        /// <summary>
        /// CONST__OFF_PLANE
        /// </summary>
        CONST__OFF_PLANE = 575,
        
        /// <summary>
        /// CONST__ALN_PLANE
        /// </summary>
        CONST__ALN_PLANE = 576,
        
        /// <summary>
        /// CONST__PRTO_PLANE
        /// </summary>
        CONST__PRTO_PLANE = 577,
        
        /// <summary>
        /// CONST__PLTO_PLANE
        /// </summary>
        CONST__PLTO_PLANE = 578,
        
        /// <summary>
        /// CONST__HIPNT_PLANE
        /// </summary>
        CONST__HIPNT_PLANE = 579,
        
        /// <summary>
        /// CONST__SET
        /// </summary>
        CONST__SET = 596,
        
        /// <summary>
        /// AUTO__VECTOR_HIT
        /// </summary>
        AUTO__VECTOR_HIT = 602,
        
        /// <summary>
        /// AUTO__SURFACE_HIT
        /// </summary>
        AUTO__SURFACE_HIT = 603,
        
        /// <summary>
        /// AUTO__EDGE_HIT
        /// </summary>
        AUTO__EDGE_HIT = 604,
        
        /// <summary>
        /// AUTO__ANGLE_HIT
        /// </summary>
        AUTO__ANGLE_HIT = 605,
        
        /// <summary>
        /// AUTO__CORNER_HIT
        /// </summary>
        AUTO__CORNER_HIT = 606,
        
        /// <summary>
        /// AUTO__CIRCLE
        /// </summary>
        AUTO__CIRCLE = 612,
        
        /// <summary>
        /// AUTO__SPHERE
        /// </summary>
        AUTO__SPHERE = 613,
        
        /// <summary>
        /// AUTO__CYLINDER
        /// </summary>
        AUTO__CYLINDER = 616,
        
        /// <summary>
        /// AUTO__ROUND_SLOT
        /// </summary>
        AUTO__ROUND_SLOT = 618,
        
        /// <summary>
        /// AUTO__SQUARE_SLOT
        /// </summary>
        AUTO__SQUARE_SLOT = 619,
        
        /// <summary>
        /// AUTO__ELLIPSE
        /// </summary>
        AUTO__ELLIPSE = 621,
    }
    
    /// <summary>
    /// PCDSTARTSCANFLAGS
    /// </summary>
    public enum PCDSTARTSCANFLAGS {
        
        /// <summary>
        /// PCD_SINGLEPOINT
        /// </summary>
        PCD_SINGLEPOINT = 1,
        
        /// <summary>
        /// PCD_MASTERMODE
        /// </summary>
        PCD_MASTERMODE = 2,
        
        /// <summary>
        /// PCD_RELEARNMODE
        /// </summary>
        PCD_RELEARNMODE = 4,
        
        /// <summary>
        /// PCD_AUTOCLEARPLANE
        /// </summary>
        PCD_AUTOCLEARPLANE = 8,
        
        /// <summary>
        /// PCD_HITNOTDISPLAYED
        /// </summary>
        PCD_HITNOTDISPLAYED = 16,
    }
    
    /// <summary>
    /// PCDSTARTSCANTYPES
    /// </summary>
    public enum PCDSTARTSCANTYPES {
        
        /// <summary>
        /// PCD_LINEAR_OPEN
        /// </summary>
        PCD_LINEAR_OPEN = 1,
        
        /// <summary>
        /// PCD_LINEAR_CLOSED
        /// </summary>
        PCD_LINEAR_CLOSED = 2,
        
        /// <summary>
        /// PCD_PATCH
        /// </summary>
        PCD_PATCH = 3,
        
        /// <summary>
        /// PCD_MANUALTTP
        /// </summary>
        PCD_MANUALTTP = 4,
        
        /// <summary>
        /// PCD_HPROBE
        /// </summary>
        PCD_HPROBE = 5,
        
        /// <summary>
        /// PCD_SECTION
        /// </summary>
        PCD_SECTION = 24,
        
        /// <summary>
        /// PCD_PERIMETER
        /// </summary>
        PCD_PERIMETER = 25,
    }
    
    /// <summary>
    /// PCDSTATSFLAGS
    /// </summary>
    public enum PCDSTATSFLAGS {
        
        /// <summary>
        /// PCD_USE_DIM_NAME
        /// </summary>
        PCD_USE_DIM_NAME = 0,
        
        /// <summary>
        /// PCD_USE_FEAT_NAME
        /// </summary>
        PCD_USE_FEAT_NAME = 1,
        
        /// <summary>
        /// PCD_DO_CONTROL_CALCS
        /// </summary>
        PCD_DO_CONTROL_CALCS = 2,
    }
    
    /// <summary>
    /// PCDSTOPBITS
    /// </summary>
    public enum PCDSTOPBITS {
        
        /// <summary>
        /// PCD_ONESTOPBIT
        /// </summary>
        PCD_ONESTOPBIT = 21,
        
        /// <summary>
        /// PCD_ONE5STOPBITS
        /// </summary>
        PCD_ONE5STOPBITS = 22,
        
        /// <summary>
        /// PCD_TWOSTOPBITS
        /// </summary>
        PCD_TWOSTOPBITS = 23,
    }
    
    /// <summary>
    /// PCDYESNO
    /// </summary>
    public enum PCDYESNO {
        
        /// <summary>
        /// PCD_YES
        /// </summary>
        PCD_YES = -1,
        
        /// <summary>
        /// PCD_NO
        /// </summary>
        PCD_NO = 0,
    }
}
#pragma warning restore 1591
