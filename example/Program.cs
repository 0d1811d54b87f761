using Intel.SUR.Config;
using System;

namespace Example
{
    // The only start in the repository: each command does the part of the host that loads one of the three parts.
    public static class Program
    {
        public static int Main(string[] args)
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
                default:
                    Console.Error.WriteLine("usage: folders");
                    return 2;
            }
        }
    }
}
