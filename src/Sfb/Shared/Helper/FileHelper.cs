using System.IO;

namespace Sfb.Shared.Helper
{
    public static class FileHelper
    {
        /// <summary>
        /// Reads the whole file into memory.
        /// </summary>
        public static byte[] LoadByteArray(string path)
        {
            return File.ReadAllBytes(path);
        }
    }
}
