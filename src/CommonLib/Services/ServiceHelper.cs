using System;
using System.Configuration;
using System.IO;

namespace CommonLib.Services
{
    public static class ServiceHelper
    {
        /// <summary>
        /// Opens the file-transfer service whose media folder is named by the appSettings key
        /// "MediaFolder" (relative paths are relative to the program's folder).
        /// </summary>
        public static ServiceChannel<IFileTransferService> FileTransferService()
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["MediaFolder"]);
            return new ServiceChannel<IFileTransferService>(new FileTransferService(folder));
        }
    }
}
