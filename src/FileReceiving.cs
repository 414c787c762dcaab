using System.IO;

namespace Worldmancer2
{
    /// <summary>
    /// The file being received from the update file server, gathered until all its bytes are in.
    /// </summary>
    public class FileReceiving
    {
        public string FilenameNoPath;
        public string FilenameWithPath;
        public byte[] FileBytes;
        public long nTotalBytes;

        public void Clear()
        {
            FilenameNoPath = null;
            FilenameWithPath = null;
            FileBytes = null;
            nTotalBytes = 0;
        }

        /// <summary>
        /// Once every byte is in, writes the file (making its folders) and returns true.
        /// </summary>
        public bool CheckFileDone()
        {
            if (FileBytes == null || nTotalBytes <= 0 || FileBytes.Length < nTotalBytes)
                return false;

            Directory.CreateDirectory(Path.GetDirectoryName(FilenameWithPath));
            File.WriteAllBytes(FilenameWithPath, FileBytes);
            Clear();
            return true;
        }
    }
}
