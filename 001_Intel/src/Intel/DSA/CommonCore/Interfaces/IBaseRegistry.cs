/*
 * Contract for reading one registry string value, implemented by BaseRegistryController.
 */
using Microsoft.Win32;

namespace Intel.DSA.CommonCore.Interfaces
{
    public interface IBaseRegistry
    {
        string GetStringValue(RegistryHive hive, string keyPath, string valueName);
    }
}
