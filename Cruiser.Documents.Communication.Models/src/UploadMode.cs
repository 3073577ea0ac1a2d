/*
 * Lists the two upload modes, Add and Update.
 */
namespace Cruiser.Documents.Communication.Models
{
    public enum UploadMode
    {
        Add,
        Update
    }
}
