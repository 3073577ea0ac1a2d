/*
 * Same shape as FileData, except that the file is identified by a plain string rather than an
 * SdcRef; no field is checked.
 */
namespace Lantezo.Schema.V1009
{

    public class FileDataStringIdentifier
    {
        public string   Identifier;
        public string   Rev;
        public string   Name;
        public string   ContentType;
        public byte[]   Content;
    }
}
