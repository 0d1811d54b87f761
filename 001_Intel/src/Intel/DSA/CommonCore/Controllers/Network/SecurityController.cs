using System;
using System.Security.Cryptography;
using System.Text;

namespace Intel.DSA.CommonCore.Controllers.Network
{
    public class SecurityController
    {
        //
        // The telemetry key of a device or driver id: the SHA-256 of its UTF-8 bytes, as hex
        //
        public static string CalculateTelemetryHash(string value)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(value)));
        }
    }
}
