using Intel.DSA.CommonCore.Enums;
using Intel.DSA.CommonCore.Interfaces;
using System;
using System.IO;
using System.Security.Principal;

namespace Intel.DSA.CommonCore.Controllers.Computer
{
    public class FileSystemSafetyController : IFileSystemSafety
    {
        /// <summary>
        /// OwnerOnly is 0700. AllAccess below is 0777.
        /// </summary>
        private const UnixFileMode OwnerOnly = UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute;
        private const UnixFileMode AllAccess = OwnerOnly
            | UnixFileMode.GroupRead | UnixFileMode.GroupWrite | UnixFileMode.GroupExecute
            | UnixFileMode.OtherRead | UnixFileMode.OtherWrite | UnixFileMode.OtherExecute;

        private readonly FileSystemController _fileSystem;

        public FileSystemSafetyController(FileSystemController fileSystem)
        {
            _fileSystem = fileSystem;
        }

        //
        // A directory is safe when it stands and is no link; one that is not there is never safe to use.
        //
        public PathSafetyEnum IsDirectorySafe(string path, bool mustExist)
        {
            // Directory.Exists follows a link to a directory, so only the link check keeps such a
            // link out.
            return !_fileSystem.IsLink(path) && _fileSystem.DirectoryExists(path) ? PathSafetyEnum.SafeDirectory : PathSafetyEnum.NotSafe;
        }

        //
        // A file is safe when it is a plain file and no link, or when nothing stands at the path and it need not exist.
        //
        public PathSafetyEnum IsFileSafe(string path, bool mustExist)
        {
            // A directory where a file should be is never safe, even when mustExist is false.
            if (_fileSystem.IsLink(path) || _fileSystem.DirectoryExists(path))
            {
                return PathSafetyEnum.NotSafe;
            }

            // For example, a missing path with mustExist false gives SafeFile, and with mustExist
            // true gives NotSafe.
            return _fileSystem.FileExists(path) || !mustExist ? PathSafetyEnum.SafeFile : PathSafetyEnum.NotSafe;
        }

        /// <summary>
        /// Path.Combine drops parentDirectory when directoryName is rooted.
        /// </summary>
        public bool CreateLocalSystemDirectory(string parentDirectory, string directoryName)
        {
            return CreateDirectory(Path.Combine(parentDirectory, directoryName), OwnerOnly);
        }

        public bool CreateAllAccessDirectory(string parentDirectory, string directoryName)
        {
            return CreateDirectory(Path.Combine(parentDirectory, directoryName), AllAccess);
        }

        /// <summary>
        /// Directory.CreateDirectory also makes missing parents, but only path itself gets the
        /// mode.
        /// </summary>
        private bool CreateDirectory(string path, UnixFileMode mode)
        {
            // Nothing is created where a link or file stands. The check below then turns the path
            // down instead of CreateDirectory acting on it.
            if (!_fileSystem.IsLink(path) && !_fileSystem.FileExists(path))
            {
                _fileSystem.CreateDirectory(path);
            }

            // The check runs after creating, so a directory that already existed passes too. A
            // false result means no rights were set.
            if (!(IsDirectorySafe(path, true) is PathSafetyEnum.SafeDirectory))
            {
                return false;
            }

            if (OperatingSystem.IsWindows())
            { // Windows has no Unix modes: the same rights as an access list, for the running account alone or for everyone
                // Any mode but OwnerOnly maps to everyone, so on Windows only these two modes are
                // told apart.
                _fileSystem.SetFullControl(path, mode == OwnerOnly ? WindowsIdentity.GetCurrent().User : new SecurityIdentifier(WellKnownSidType.WorldSid, null), mode == OwnerOnly);
            }
            else
            {
                _fileSystem.SetUnixFileMode(path, mode);
            }
            return true;
        }
    }
}
