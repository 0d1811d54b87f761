/*
 * Result of checking a path, as returned by IFileSystemSafety's checks.
 */
namespace Intel.DSA.CommonCore.Enums
{
    public enum PathSafetyEnum
    {
        SafeDirectory,
        SafeFile,
        NotSafe
    }
}
