/*
 * Reads a registry string value through the hive's base key in the default view and then its
 * subkey, giving null if the subkey is missing or the value isn't a string.
 */
using Intel.DSA.CommonCore.Interfaces;
using Microsoft.Win32;

namespace Intel.DSA.CommonCore.Controllers.Computer
{
    public class BaseRegistryController : IBaseRegistry
    {
        public string GetStringValue(RegistryHive hive, string keyPath, string valueName)
        {
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
            using (RegistryKey key = baseKey.OpenSubKey(keyPath))
            {
                return key?.GetValue(valueName) as string;
            }
        }
    }
}
