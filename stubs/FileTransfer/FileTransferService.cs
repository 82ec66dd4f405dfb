// Stand-in for the remote file-transfer service (server side of IFileTransferService): keeps media files in a local folder.
using System;
using System.IO;

namespace CommonLib.Services
{
    public class FileTransferService : IFileTransferService
    {
        private readonly string folder;

        public FileTransferService(string folder)
        {
            this.folder = folder;
        }

        private string MediaPath(int oid)
        {
            return Path.Combine(folder, oid.ToString());
        }

        public UploadResult UploadMediaFile(RemoteFileInfo request)
        {
            try
            {
                Directory.CreateDirectory(folder);
                var path = MediaPath(request.MediaOid);
                using (var file = File.Create(path))
                {
                    request.FileByteStream.CopyTo(file);
                }
                if (new FileInfo(path).Length != request.Length)
                {
                    File.Delete(path);
                    return new UploadResult { ErrorMessage = "Received length differs from " + request.Length };
                }
                return new UploadResult { Susccessfull = true };
            }
            catch (Exception ex)
            {
                return new UploadResult { ErrorMessage = ex.Message };
            }
        }

        public bool CheckMediaFileExists(int oid)
        {
            return File.Exists(MediaPath(oid));
        }

        public void DeleteMediaFile(int oid)
        {
            File.Delete(MediaPath(oid));
        }
    }
}
