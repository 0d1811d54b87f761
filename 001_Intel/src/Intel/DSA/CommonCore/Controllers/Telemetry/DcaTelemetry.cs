/*
 * Writes a telemetry snapshot string to a file named dsa-snapshot.xml under the local application
 * data folder, three directory levels deep. WriteSnapshot walks the nested directory names,
 * checking each parent with IsDirectorySafe and creating each child through
 * FileSystemSafetyController before descending. It then checks the final directory and file before
 * writing. Any failed check or creation throws, and the exception reaches the caller.
 */
using Intel.DSA.CommonCore.Controllers.Computer;
using Intel.DSA.CommonCore.Enums;
using Intel.DSA.CommonCore.Interfaces;
using Intel.DSA.CommonCore.Models.Telemetry;
using System;
using System.IO;

namespace Intel.DSA.CommonCore.Controllers.Telemetry
{
    public class DcaTelemetry : ITelemetryWriter
    {
        /// <summary>
        /// Order matters: each entry is created inside the previous one, giving
        /// LocalApplicationData\Intel\SUR\IDSA.
        /// </summary>
        private static readonly string[] _dcaDataDirectories = { "Intel", "SUR", "IDSA" };

        public void WriteEvent(string eventData, TelemetryEventIds telemetryEventId)
        {
        }

        /// <summary>
        /// secureDirectory chooses which creation method is used for every level of the path.
        /// </summary>
        public void WriteSnapshot(string snapshot, bool secureDirectory)
        {
            // A null snapshot writes nothing and creates no directories.
            if (snapshot == null)
            {
                return;
            }
            try
            {
                IFileSystemSafety safety = new FileSystemSafetyController(new FileSystemController());
                string appDataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                foreach (string dataDirectory in _dcaDataDirectories)
                {
                    // The check runs on the current parent before a child is made in it, so each
                    // level is checked once as a parent; the deepest level is checked after the
                    // loop.
                    if (!(safety.IsDirectorySafe(appDataDirectory, false) is PathSafetyEnum.SafeDirectory))
                    {
                        throw new Exception($"{appDataDirectory} is not a safe directory");
                    }

                    if (secureDirectory)
                    {
                        if (!safety.CreateLocalSystemDirectory(appDataDirectory, dataDirectory))
                        {
                            throw new Exception($"Could not create {Path.Combine(appDataDirectory, dataDirectory)}");
                        }
                    }
                    else
                    {
                        if (!safety.CreateAllAccessDirectory(appDataDirectory, dataDirectory))
                        {
                            throw new Exception($"Could not create {Path.Combine(appDataDirectory, dataDirectory)}");
                        }
                    }

                    // Descending here makes the next iteration create its directory inside the one
                    // just made.
                    appDataDirectory = Path.Combine(appDataDirectory, dataDirectory);
                }

                if (!(safety.IsDirectorySafe(appDataDirectory, false) is PathSafetyEnum.SafeDirectory))
                {
                    throw new Exception($"{appDataDirectory} is not a safe directory");
                }
                var snapshotFile = Path.Combine(appDataDirectory, "dsa-snapshot.xml");
                // The file path is checked before writing; File.WriteAllText replaces any existing
                // content.
                if (!(safety.IsFileSafe(snapshotFile, false) is PathSafetyEnum.SafeFile))
                {
                    throw new Exception($"{snapshotFile} is not a safe file");
                }
                File.WriteAllText(snapshotFile, snapshot);
            }
            catch
            {
                throw;
            }
        }
    }
}
