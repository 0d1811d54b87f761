using System.IO;
using System.Runtime.Versioning;
using System.Security.AccessControl;
using System.Security.Principal;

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
            // LinkTarget is null for a path that is missing or is no link, so a missing path
            // counts as no link.
            return new FileInfo(path).LinkTarget != null;
        }

        public void CreateDirectory(string path)
        {
            // This also creates missing parents, and does nothing where the directory already
            // stands.
            Directory.CreateDirectory(path);
        }

        [UnsupportedOSPlatform("windows")]
        public void SetUnixFileMode(string path, UnixFileMode mode)
        {
            // The mode is set exactly as given, so bits not named are cleared.
            // File.SetUnixFileMode throws on Windows.
            File.SetUnixFileMode(path, mode);
        }

        // grants full control of the directory and what it holds; onlyThis drops every other right, the inherited ones too
        [SupportedOSPlatform("windows")]
        public void SetFullControl(string path, IdentityReference identity, bool onlyThis)
        {
            var directory = new DirectoryInfo(path);
            // The empty descriptor replaces the whole list. Otherwise the current list is kept and
            // the rule is added to it.
            DirectorySecurity security = onlyThis ? new DirectorySecurity() : directory.GetAccessControl();
            security.SetAccessRuleProtection(onlyThis, false);
            security.AddAccessRule(new FileSystemAccessRule(identity, FileSystemRights.FullControl,
                InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, AccessControlType.Allow));
            directory.SetAccessControl(security);
        }
    }
}
