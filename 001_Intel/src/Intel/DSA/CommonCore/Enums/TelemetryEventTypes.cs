/*
 * Two kinds of telemetry event, separating informational events from exceptions.
 */
namespace Intel.DSA.CommonCore.Enums
{
    public enum TelemetryEventTypes
    {
        Info,
        Exception
    }
}
