namespace CommonLib.Services
{
    /// <summary>
    /// Stores, checks and deletes the media file of a media item, named by the item's Oid.
    /// </summary>
    public interface IFileTransferService
    {
        UploadResult UploadMediaFile(RemoteFileInfo request);

        bool CheckMediaFileExists(int oid);

        void DeleteMediaFile(int oid);
    }
}
