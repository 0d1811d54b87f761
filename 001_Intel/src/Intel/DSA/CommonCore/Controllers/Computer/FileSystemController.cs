using System.IO;

namespace Intel.DSA.CommonCore.Controllers.Computer
{
    public class FileSystemController
    {
        public bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public bool IsLink(string path)
        {
            return new FileInfo(path).LinkTarget != null;
        }

        public void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public void SetUnixFileMode(string path, UnixFileMode mode)
        {
            File.SetUnixFileMode(path, mode);
        }
    }
}
