/*
 * Upload request: the media Oid the file belongs to, its byte length and its content stream.
 */
using System.IO;

namespace CommonLib.Services
{
    public class RemoteFileInfo
    {
        public int MediaOid { get; set; }

        public long Length { get; set; }

        public Stream FileByteStream { get; set; }
    }
}
