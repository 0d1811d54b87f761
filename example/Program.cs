using AnalyzerTask;
using DSAServiceCore.Controllers;
using Intel.SUR.Common;
using Intel.SUR.Config;
using System;
using System.Collections.Generic;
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
                case "analyze" when args.Length == 4:
                    // the SUR analyzer's part: create the task with no dependencies and execute it on the collector's data
                    new OSSystemAnalyzerTask.OSSystemAnalyzerTask(new List<string>()).Execute(new AnalyzerTaskExecutionOptions
                    {
                        CollectorDataLocation = args[1],
                        IdcDatabaseFilename = args[2],
                        SystemGuid = args[3],
                        Logger = new SvcLogger()
                    });
                    return 0;
                default:
                    Console.Error.WriteLine("usage: folders | snapshot | analyze <collectorDataFolder> <idcDatabase> <systemGuid>");
                    return 2;
            }
        }
    }
}
