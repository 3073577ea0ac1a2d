/*
 * Defines the integer codes that cross the COM boundary as enum arguments of the feature-command
 * calls, selecting frame, dataset, data type, hit type, point type and vector type, along with
 * some further code sets. Values travel as plain integers, so each number has to match the code
 * the COM side expects. Several enums reuse each other's numbers or define aliases with the same
 * value.
 */
namespace PCDLRN
{
    /// <summary>
    /// 0 is not a named member here, yet it is the default for any field or array element of this
    /// type, so an unset FDATA_COORDSYS reaches the COM object as 0.
    /// </summary>
    public enum FDATA_COORDSYS
    {
        FDATA_POLAR         =   4,
        FDATA_CAD           =   5,
        FDATA_PARTMM3       =   10,
        FDATA_MACHINE       =   11,
        FDATA_PART          =   13,
        // The two names below have no counterpart above; their numbers are this interop's own.
        FCOORD_DATUM        =   1001,
        FDATA_CSYS_1        =   1002
    }

    //end enum

    public enum FDATA_DATASET
    {
        FDATA_THEO          =   2,
        FDATA_MEAS          =   3,
        /// <summary>
        /// 27 is also the value of FDATA_TARGET in FDATA_TYPES.
        /// </summary>
        FDATA_TARG          =   27,
        FDATA_ALL           =   100,
        /// <summary>
        /// These aliases share their value with the member they name, so ToString on a value of 2
        /// may print either FDATA_THEO or DATA_THEORETICAL; compare values, not names.
        /// </summary>
        DATA_THEORETICAL    =   FDATA_THEO,
        DATA_ACTUAL         =   FDATA_MEAS,
        // The two names below have no counterpart above; their numbers are this interop's own.
        FDATA_NOMINAL_ACTUAL        =   1001,
        FDATA_NOMINAL_AND_DEVIATION =   1002
    }

    //end enum

    public enum FDATA_TYPES
    {
        /// <summary>
        /// Many numbers here recur in FPOINT_TYPES and FVECTOR_TYPES; for example, FDATA_STARTPOINT
        /// and FPOINT_STARTPOINT are both 7. A cast between the enums therefore keeps the same
        /// meaning wherever the names match.
        /// </summary>
        FDATA_CENTROID      =   0,
        FDATA_VECTOR        =   1,
        FDATA_DIAMETER      =   6,
        FDATA_STARTPOINT    =   7,
        FDATA_MIDPOINT      =   8,
        FDATA_ENDPOINT      =   9,
        FDATA_LENGTH        =   14,
        FDATA_MINOR_AXIS    =   15,         // Minor axis for Ellipses (i.e. Slots)
        /// <summary>
        /// 2001 sits between FDATA_WIDTH at 0x7D0, which is 2000, and FDATA_SLOT_VECTOR at 2002.
        /// The order of declaration has no effect on the values.
        /// </summary>
        FDATA_MAJOR_AXIS    =   2001,
        FDATA_ANGLE         =   16,
        FDATA_DEVIATION     =   18,
        FDATA_SURFACE_VECTOR =  19,
        FDATA_WIDTH         =   0x7D0,          // Use when you don't know if it's FDATA_MINOR_AXIS or FDATA_MAJOR_AXIS, e.g. a round hole.
        FDATA_THICKNESS     =   21,
        FDATA_SPACER        =   23,
        FDATA_INDENT        =   24,
        FDATA_AUTO_MOVE_DISTANCE    =   25,
        FDATA_DEPTH         =   26,
        FDATA_TARGET        =   27,
        FDATA_ANGLE_VECTOR  =   29,         // Ellipse angle vector
        FDATA_PUNCH_VECTOR  =   31,
        FDATA_PIN_VECTOR    =   33,
        FDATA_PIN_DIAMETER  =   35,
        FDATA_REPORT_VECTOR =   36,
        FDATA_REPORT_SURF_VECTOR    =   38,
        FDATA_SLOT_VECTOR   =   2002,
        FDATA_HEIGHT        =   40,
        FDATA_MEASURE_VECTOR    =   41,
        FDATA_UPDATE_VECTOR =   43,
        FDATA_SNAP_CENTROID =   45,
        FDATA_ANALOG_DEVIATIONS     =   46,
        FDATA_CORNER_RADIUS         =   47,
        FDATA_AB_ANGLES             =   48,
        FDATA_ORG_HIT_VECTOR        =   49,
        FDATA_ANGLE2                =   53,
        FDATA_CORNER_VECTOR2        =   58,
        FDATA_CORNER_VECTOR3        =   60,
        FDATA_INDENT2               =   62,
        FDATA_INDENT3               =   63,
        FDATA_OFFSET                =   64,
        FDATA_TIPRADIUS             =   65,
        FDATA_ROTAB_ANGLE           =   66,
        FDATA_SURFACEVECTOR2        =   67,
        FDATA_SURFACEVECTOR2NONORM  =   68,
        FDATA_FOCUS1                =   69,
        FDATA_FOCUS2                =   70,
        FDATA_VERTEX                =   71,
        FDATA_SCANSEG_START         =   72,
        FDATA_SCANSEG_END           =   73,
        FDATA_MANSCAN_INCR_DIST     =   74,
        FDATA_MANSCAN_INCR_TIME     =   75,
        FDATA_WIDTH2                =   76,
        FDATA_MIN_CIRC_SCAN_INIT    =   77,
        FDATA_MIN_CIRC_SCAN_DOWN    =   78,

        FDATA_FLUSH                 =   79,
        FDATA_GAP2                  =   80
    }

    //end enum

    public enum FHITDATA_TYPES
    {
        FHITDATA_CENTROID       =   0,
        FHITDATA_VECTOR         =   1,
        FHITDATA_BALLCENTER     =   12,
        /// <summary>
        /// The aliases map both naming styles onto 0 and 1, so DATA_POINT, FHIT_POINT and
        /// FHITDATA_CENTROID are all the same value.
        /// </summary>
        DATA_POINT              =   FHITDATA_CENTROID,
        DATA_ORIENTATION        =   FHITDATA_VECTOR,
        FHIT_POINT              =   FHITDATA_CENTROID,
        FHIT_IJK                =   FHITDATA_VECTOR
    }

    //end enum

    public enum FPOINT_TYPES
    {
        FPOINT_CENTROID         =   0,
        FPOINT_STARTPOINT       =   7,
        FPOINT_MIDPOINT         =   8,
        FPOINT_ENDPOINT         =   9,
        /// <summary>
        /// 12 matches FHITDATA_BALLCENTER; FDATA_TYPES has no member with this number.
        /// </summary>
        FPOINT_BALLCENTER       =   12,
        FPOINT_SNAP_CENTROID    =   45,
        /// <summary>
        /// DATA_POINT is also a member of FHITDATA_TYPES with the same value 0, so uses must be
        /// qualified with the enum type.
        /// </summary>
        DATA_POINT              =   FPOINT_CENTROID
    }

    //end enum

    public enum FVECTOR_TYPES
    {
        FVECTOR_VECTOR          =   1,
        FVECTOR_SURFACE_VECTOR  =   19,
        FVECTOR_ANGLE_VECTOR    =   29,
        FVECTOR_PUNCH_VECTOR    =   31,
        FVECTOR_PIN_VECTOR      =   33,
        FVECTOR_REPORT_VECTOR   =   36,
        FVECTOR_REPORT_SURF_VECTOR  =   38,
        FVECTOR_SLOT_VECTOR     =   2002,
        FVECTOR_MEASURE_VECTOR  =   41,
        FVECTOR_UPDATE_VECTOR   =   43,
        FVECTOR_ORG_HIT_VECTOR  =   49,
        FVECTOR_CORNER_VECTOR2  =   58,
        FVECTOR_CORNER_VECTOR3  =   60,
        /// <summary>
        /// DATA_ORIENTATION is also a member of FHITDATA_TYPES, with the same value 1.
        /// </summary>
        DATA_ORIENTATION        =   FVECTOR_VECTOR
    }

    //end enum

    public enum GDTTYPE
    {
        ISO_1101                =   0,
        ASME_Y14_5              =   1,
        /// <summary>
        /// Has the same value as ASME_Y14_5. default(GDTTYPE) is ISO_1101, because ISO_1101 is 0.
        /// </summary>
        PCDLRN_GDTTYPE_ASME     =   ASME_Y14_5
    }

    //end enum

    public enum GETIDTYPE
    {
        PCD__ALIGNMENT          =   1,
        PCD_FEATURE             =   31,
        PCD_DIMENSION           =   1000
    }

    //end enum

    public enum GUESSTYPE
    {
        /// <summary>
        /// The eleven codes run without gaps from 26201 to 26211, so a range check between the
        /// first and the last covers all of them.
        /// </summary>
        GUESS_MEASURED_POINT    =   26201,
        GUESS_MEASURED_LINE     =   26202,
        GUESS_MEASURED_PLANE    =   26203,
        GUESS_MEASURED_CIRCLE   =   26204,
        GUESS_MEASURED_CONE     =   26205,
        GUESS_MEASURED_CYLINDER     =   26206,
        GUESS_MEASURED_SPHERE   =   26207,
        GUESS_MEASURED_ROUND_SLOT   =   26208,
        GUESS_MEASURED_SQUARE_SLOT  =   26209,
        GUESS_MEASURED_GUESS    =   26210,
        GUESS_MANUAL_SCAN       =   26211
    }

    //end enum

    public enum HIGH_POINT_SEARCH_MODES
    {
        /// <summary>
        /// SEARCH_MODE_BOX is 0, so an unassigned value of this enum holds it.
        /// </summary>
        SEARCH_MODE_BOX         =   0,
        SEARCH_MODE_CIRCULAR    =   1
    }

    //end enum
}
