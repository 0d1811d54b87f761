namespace Intel.DSA.CommonCore.Models.Telemetry
{
    /// <summary>
    /// With no members, every value, 0 included, prints as its number.
    /// </summary>
    public enum TelemetryInstallerType
    {
    }
}
