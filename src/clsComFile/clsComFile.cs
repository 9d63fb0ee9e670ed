using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace clsComFile
{
    /// <summary>
    /// Random names and keys, and the kind of a path.
    /// </summary>
    public class main
    {
        public enum FileFolderType { None, File, Folder }

        private static readonly RandomNumberGenerator rng = RandomNumberGenerator.Create();

        /// <summary>
        /// Lower-case letters and digits, for temporary file names.
        /// </summary>
        public string RandomFileString(int dwLength)
        {
            return RandomString("abcdefghijklmnopqrstuvwxyz0123456789", dwLength);
        }

        /// <summary>
        /// Upper-case letters and digits, for file IDs, file keys and serial numbers.
        /// </summary>
        public string RandomKeyString(int dwLength)
        {
            return RandomString("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", dwLength);
        }

        public FileFolderType IsFileOrFolder(string szPath)
        {
            if (File.Exists(szPath))
                return FileFolderType.File;
            if (Directory.Exists(szPath))
                return FileFolderType.Folder;
            return FileFolderType.None;
        }

        private static string RandomString(string szChars, int dwLength)
        {
            byte[] data = new byte[dwLength];
            lock (rng)
            {
                rng.GetBytes(data);
            }
            StringBuilder sb = new StringBuilder(dwLength);
            foreach (byte b in data)
                sb.Append(szChars[b % szChars.Length]);
            return sb.ToString();
        }
    }
}
