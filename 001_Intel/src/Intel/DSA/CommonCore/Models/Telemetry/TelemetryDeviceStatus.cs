/*
 * Telemetry status of a device, connected or disconnected.
 */
namespace Intel.DSA.CommonCore.Models.Telemetry
{
    public enum TelemetryDeviceStatus
    {
        Connected,
        Disconnected
    }
}
