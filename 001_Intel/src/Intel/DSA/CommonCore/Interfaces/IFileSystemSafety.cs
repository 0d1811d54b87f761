/*
 * Contract for rating a directory or file path as a PathSafetyEnum, optionally requiring it to
 * exist, and for creating subdirectories that report success.
 */
using Intel.DSA.CommonCore.Enums;

namespace Intel.DSA.CommonCore.Interfaces
{
    public interface IFileSystemSafety
    {
        PathSafetyEnum IsDirectorySafe(string path, bool mustExist);
        PathSafetyEnum IsFileSafe(string path, bool mustExist);
        bool CreateLocalSystemDirectory(string parentDirectory, string directoryName);
        bool CreateAllAccessDirectory(string parentDirectory, string directoryName);
    }
}
