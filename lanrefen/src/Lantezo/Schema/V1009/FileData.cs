/*
 * Plain data holder for a file, with an SdcRef identity, a revision, a name, a content type and
 * raw bytes, all as unchecked public fields.
 */
using lanrefen.generated;

namespace Lantezo.Schema.V1009
{

    public class FileData
    {
        public SdcRef   Id;
        public string   Rev;
        public string   Name;
        public string   ContentType;
        public byte[]   Content;
    }
}
