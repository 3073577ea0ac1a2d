/*
 * Numbers file operations with fixed codes 0 to 16. Each value is assigned explicitly, so
 * reordering members leaves every code unchanged, and a zero-initialized value means open.
 */
namespace PCDLRN
{
    public enum ENUM_FILE_IO_TYPES : int
    {
        PCD_FILE_OPEN = 0,
        PCD_FILE_CLOSE = 1,
        PCD_FILE_WRITELINE = 2,
        PCD_FILE_READLINE = 3,
        PCD_FILE_WRITECHARACTER = 4,
        PCD_FILE_READCHARACTER = 5,
        PCD_FILE_WRITEBLOCK = 6,
        PCD_FILE_READBLOCK = 7,
        PCD_FILE_REWIND = 8,
        PCD_FILE_SAVEPOSITION = 9,
        PCD_FILE_RECALLPOSITION = 10,
        PCD_FILE_COPY = 11,
        PCD_FILE_MOVE = 12,
        PCD_FILE_DELETE = 13,
        PCD_FILE_EXISTS = 14,
        PCD_FILE_DIALOG = 15,
        PCD_FILE_READUPTO = 16,
    }
}
