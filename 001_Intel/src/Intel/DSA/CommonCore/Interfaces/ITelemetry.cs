/*
 * Contract for recording a telemetry snapshot, implemented by TelemetryController.
 */
using Intel.DSA.CommonCore.Models.Telemetry;

namespace Intel.DSA.CommonCore.Interfaces
{
    public interface ITelemetry
    {
        void RecordSnapshot(TelemetrySnapshot snapshot, bool secureDirectory);
    }
}
