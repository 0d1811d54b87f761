/*
 * Identifiers of telemetry events: exceptions, update steps and application install lifecycle.
 */
namespace Intel.DSA.CommonCore.Models.Telemetry
{
    public enum TelemetryEventIds
    {
        Exception,
        UpdateDownload,
        UpdateDetail,
        UpdateInstall,
        AppInstall,
        AppUpgrade,
        AppUninstall
    }
}
