using DSAServiceCore.Controllers;
using Intel.SUR.Config;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Example
{
    // The only start in the repository: each command does the part of the host that loads one of the three parts.
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : null)
            {
                case "folders":
                    Console.WriteLine(Folders.SURLocalAppDatDirStr);
                    Console.WriteLine(Folders.DefaultDataPathStr);
                    Console.WriteLine(Folders.DefaultInstallPathStr);
                    Console.WriteLine(Folders.DefaultUploadFolderStr);
                    Console.WriteLine(RegistryBase.CONSENT_REGISTRY);
                    return 0;
                case "snapshot":
                    // the SUR collector's part: DSA lists the devices it reads and writes the snapshot
                    await new DcaIntegrationController().GetAllHardwareInfo();
                    Console.WriteLine("snapshot written to " + Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Intel", "SUR", "IDSA", "dsa-snapshot.xml"));
                    return 0;
                default:
                    Console.Error.WriteLine("usage: folders | snapshot");
                    return 2;
            }
        }
    }
}
