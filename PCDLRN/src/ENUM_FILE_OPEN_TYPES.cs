/*
 * Open modes are numbered 1 to 3, so a zero default names no mode.
 */
namespace PCDLRN
{
    public enum ENUM_FILE_OPEN_TYPES : int
    {
        PCD_FILE_WRITE = 1,
        PCD_FILE_READ = 2,
        PCD_FILE_APPEND = 3,
    }
}
