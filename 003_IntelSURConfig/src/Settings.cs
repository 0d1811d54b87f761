using System;
using System.IO;

namespace Intel.SUR.Config
{
    public class Folders
    {
        // The local Appdata path (user's)
        public static readonly string LocalAppDataRelPath = @"AppData\Local";
        private static string GetSurLocalAppDataDir()
        {
            // If possible, get the Intel SUR local app data folder from a non-virtualized source
            string HKCU_AdataPathWeird = System.Environment.GetEnvironmentVariable("UserProfile");
            string HKCU_AdataPathStandard = System.Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

            // Get the dir directly from the environment/localappdata - it might not be virtualized. Needs to happen before setting it explicitly
            string LowPriApDataDir = System.Environment.GetEnvironmentVariable("LocalAppData");

            // Handle possibility of null env var
            if (!string.IsNullOrWhiteSpace(HKCU_AdataPathWeird) && !string.IsNullOrWhiteSpace(HKCU_AdataPathStandard) && !HKCU_AdataPathStandard.Equals(HKCU_AdataPathWeird))
            {
                // The local AppData dir relative path (As per .net framework)
                string HighPriAdataDir = Path.Combine(HKCU_AdataPathStandard, Folders.LocalAppDataRelPath);
                if (!string.IsNullOrWhiteSpace(HighPriAdataDir))
                {
                    // Set the environment values so later lookups use the standard profile paths
                    System.Environment.SetEnvironmentVariable("UserProfile", HKCU_AdataPathStandard);
                    System.Environment.SetEnvironmentVariable("LocalAppData", HighPriAdataDir);

                    return HighPriAdataDir;
                }
            }

            // Return possibly low-pri dir if no alt logic could find one
             return LowPriApDataDir;
        }
        // The local Intel (/SUR) path
        public static readonly string IntelSurRelPath = @"Intel\SUR";
        public static string SURLocalAppDatDirStr = GetSurLocalAppDataDir(); // The local Appdata path
        public static string SystemDriveDirStr = System.Environment.GetEnvironmentVariable("SystemDrive"); // System Drive path
        public static string DefaultBinaryRelativeFolder = @"SUR\"; // The path to the file version in default SaaS folder/relative path
        public static string DefaultDataPathStrBase = Path.Combine(SURLocalAppDatDirStr, IntelSurRelPath, ID.CUSTOM_INSTALL_STRING); //lastly get the intel/SUR path, append the service name here
        public static string DefaultDataPathStr = DefaultDataPathStrBase + @"\intermediate_data\"; // The default path to hold the data to be uploaded
        public static string DefaultInstallPathStr = SystemDriveDirStr + @"\Program Files\Intel\SUR\" + ID.CUSTOM_INSTALL_STRING + @"\"; // The default path to where it is installed.
        public static string DefaultRelativeUploadFolderStr = @"\collected_data\"; // Relative upload folder path if /upload/ folder has been set
        public static string DefaultUploadFolderStr = DefaultDataPathStrBase + DefaultRelativeUploadFolderStr; // The default data path to hold the data
    }

    public class ID
    {
        public static string CUSTOM_INSTALL_STRING = "QUEENCREEK";   // Custom name used for installing on to target machines (service name and install path)
        public static string CUSTOM_TID_STRING = "TID_PLACEHOLDER";    // Custom TID used for powertool
        public static string CUSTOM_INSTALL_NAME = "Intel(R) Computing Improvement Program"; // Custom install name used for installing on target machines (folder name)
        public static string CUSTOM_UPDATE_ASSET_ID = "UPDATE_ASSET_ID_PLACEHOLDER";
        public static string UPLOADER_FOLDER_NAME = "Updater"; // Folder name for location of dedicated uploader

        public static string CUSTOM_TID_STRING_TEST = "TEST_TID_PLACEHOLDER"; // TEST TID used for powertool
        public static string DefaultTestKeyName = "fortest"; // Name of the UnitTest/TestKey Account
        public static string CUSTOM_BUILD_SVC_STRING = "_" + CUSTOM_INSTALL_STRING; // Service Name with prefix for build purpose
    }

}
