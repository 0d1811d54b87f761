using Intel.DSA.CommonCore.Models.Telemetry;

namespace Intel.DSA.CommonCore.Interfaces
{
    public interface ITelemetryWriter
    {
        void WriteEvent(string eventData, TelemetryEventIds telemetryEventId);
        /// <summary>
        /// In DcaTelemetry, secureDirectory true makes the snapshot folders owner-only, and false
        /// opens them to all.
        /// </summary>
        void WriteSnapshot(string snapshot, bool secureDirectory);
    }
}
