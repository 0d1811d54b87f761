/*
 * Telemetry writer that discards every event and snapshot it receives, so callers can run with
 * telemetry switched off.
 */
using Intel.DSA.CommonCore.Interfaces;
using Intel.DSA.CommonCore.Models.Telemetry;

namespace Intel.DSA.CommonCore.Controllers.Telemetry
{
    public class NoTelemetry : ITelemetryWriter
    {
        public void WriteEvent(string eventData, TelemetryEventIds telemetryEventId)
        {
        }

        public void WriteSnapshot(string snapshot, bool secureDirectory)
        {
        }
    }
}
