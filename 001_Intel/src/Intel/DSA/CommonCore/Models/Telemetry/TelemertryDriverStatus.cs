/*
 * Telemetry status of a driver, installed or available.
 */
namespace Intel.DSA.CommonCore.Models.Telemetry
{
    public enum TelemertryDriverStatus
    {
        Installed,
        Available
    }
}
