/*
 * Distinguishes whether an entry is a file or a folder.
 */
namespace Cruiser.Documents.Communication.Models
{
    public enum MetaType
    {
        File,
        Folder
    }
}
