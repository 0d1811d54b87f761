using Microsoft.Win32;

namespace Intel.SUR.Config
{
    public class RegistryBase
    {
        public static string DEFAULT_SUR_REGISTRY = @"SOFTWARE\Intel\SUR";                                  // The default registery to save the configuration information. 
        public static string CONSENT_REGISTRY = DEFAULT_SUR_REGISTRY + @"\ICIP";                            // The registry to save the consent information
        public static string CONSENT_REGISTRY_KEY_NAME = "Consent";       // The registry name to save the consent information. 
        public static string SKIP_PPR_REGISTRY_KEY_NAME = "SKIP_PPR"; // The registry value to skip the user notice.
    }
}
